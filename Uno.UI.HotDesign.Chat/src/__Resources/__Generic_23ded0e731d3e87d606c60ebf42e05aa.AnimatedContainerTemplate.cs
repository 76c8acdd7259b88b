/*
 * Builds the element tree of a control template whose outer grid carries an entrance visual-state
 * group and whose inner grid starts at zero opacity, with a vertical offset and the templated
 * parent's content. Build is the entry point: it creates the grids, the transform and the
 * presenter, then runs each through a per-call closure object. The closure's handlers register the
 * named elements in the shared name scope, store them in the element-name properties, and attach
 * bindings to the templated parent. After the tree is built, the root grid's Loading event
 * refreshes resource bindings on the held components.
 */
namespace Uno.UI.HotDesign.Chat.__Resources
{
    internal partial class __Generic_23ded0e731d3e87d606c60ebf42e05aa
    {
        public partial class __ResDicΞ33_StyΞ0_Set_ValΞ0_ConTem
        {
            /// <summary>
            /// ControlTemplate: <Grid x:Name="OuterContainer" MinHeight="0">
            /// 		<VisualStateManager.VisualStateGroups>
            /// 			<VisualStateGroup x:Name="EntranceStates">
            /// 				<VisualState x:Name="Normal"/>
            /// 				<VisualState x:Name="EnterAnimation">
            /// 					<VisualState.StateTriggers>
            /// 						<StateTrigger IsActive="{Binding IsReadyForAnimation, RelativeSource={RelativeSource Mode=TemplatedParent}}"/>
            /// 					</VisualState.StateTriggers>
            /// 				</VisualState>
            /// 				<VisualState x:Name="BeingRemoved">
            /// 					<VisualState.StateTriggers>
            /// 						<StateTrigger IsActive="{Binding IsBeingRemoved, RelativeSource={RelativeSource Mode=TemplatedParent}}"/>
            /// 					</VisualState.StateTriggers>
            /// 				</VisualState>
            /// 			</VisualStateGroup>
            /// 		</VisualStateManager.VisualStateGroups>
            /// 		<Grid x:Name="RootContainer" Opacity="0" RenderTransformOrigin="0.5,0.5">
            /// 			<Grid.RenderTransform>
            /// 				<TranslateTransform x:Name="OffsetTransform" Y="{Binding InitialOffset, RelativeSource={RelativeSource Mode=TemplatedParent}}"/>
            /// 			</Grid.RenderTransform>
            /// 			<ContentPresenter Content="{Binding Content, RelativeSource={RelativeSource Mode=TemplatedParent}}" DataContext="{Binding DataContext, RelativeSource={RelativeSource Mode=TemplatedParent}}" ContentTemplate="{Binding ContentTemplate, RelativeSource={RelativeSource Mode=TemplatedParent}}" HorizontalAlignment="Stretch" HorizontalContentAlignment="Stretch" VerticalAlignment="Stretch" VerticalContentAlignment="Stretch"/>
            /// 		</Grid>
            /// 	</Grid>
            /// </summary>
            private global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation _component_0
            {
                // The value lives in the holder rather than in this property, so a getter returns
                // whatever was last stored there, cast to DoubleAnimation; it fails with an
                // invalid cast if the holder contains a different type.
                get{ return (global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation)_component_0_Holder.Instance; }
                set{ _component_0_Holder.Instance = value; }
            }

            /// <summary>
            /// Holder for the first animation component; it is created with the object and read on
            /// each Loading event of the root.
            /// </summary>
            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);

            /// <summary>
            /// ControlTemplate: <Grid x:Name="OuterContainer" MinHeight="0">
            /// 		<VisualStateManager.VisualStateGroups>
            /// 			<VisualStateGroup x:Name="EntranceStates">
            /// 				<VisualState x:Name="Normal"/>
            /// 				<VisualState x:Name="EnterAnimation">
            /// 					<VisualState.StateTriggers>
            /// 						<StateTrigger IsActive="{Binding IsReadyForAnimation, RelativeSource={RelativeSource Mode=TemplatedParent}}"/>
            /// 					</VisualState.StateTriggers>
            /// 				</VisualState>
            /// 				<VisualState x:Name="BeingRemoved">
            /// 					<VisualState.StateTriggers>
            /// 						<StateTrigger IsActive="{Binding IsBeingRemoved, RelativeSource={RelativeSource Mode=TemplatedParent}}"/>
            /// 					</VisualState.StateTriggers>
            /// 				</VisualState>
            /// 			</VisualStateGroup>
            /// 		</VisualStateManager.VisualStateGroups>
            /// 		<Grid x:Name="RootContainer" Opacity="0" RenderTransformOrigin="0.5,0.5">
            /// 			<Grid.RenderTransform>
            /// 				<TranslateTransform x:Name="OffsetTransform" Y="{Binding InitialOffset, RelativeSource={RelativeSource Mode=TemplatedParent}}"/>
            /// 			</Grid.RenderTransform>
            /// 			<ContentPresenter Content="{Binding Content, RelativeSource={RelativeSource Mode=TemplatedParent}}" DataContext="{Binding DataContext, RelativeSource={RelativeSource Mode=TemplatedParent}}" ContentTemplate="{Binding ContentTemplate, RelativeSource={RelativeSource Mode=TemplatedParent}}" HorizontalAlignment="Stretch" HorizontalContentAlignment="Stretch" VerticalAlignment="Stretch" VerticalContentAlignment="Stretch"/>
            /// 		</Grid>
            /// 	</Grid>
            /// </summary>
            private global::Microsoft.UI.Xaml.Controls.Grid _component_1
            {
                // Reads and writes go through the holder; this component is passed as the second
                // argument to both UpdateResourceBindings calls, alongside each animation
                // component.
                get{ return (global::Microsoft.UI.Xaml.Controls.Grid)_component_1_Holder.Instance; }
                set{ _component_1_Holder.Instance = value; }
            }

            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);

            /// <summary>
            /// ControlTemplate: <Grid x:Name="OuterContainer" MinHeight="0">
            /// 		<VisualStateManager.VisualStateGroups>
            /// 			<VisualStateGroup x:Name="EntranceStates">
            /// 				<VisualState x:Name="Normal"/>
            /// 				<VisualState x:Name="EnterAnimation">
            /// 					<VisualState.StateTriggers>
            /// 						<StateTrigger IsActive="{Binding IsReadyForAnimation, RelativeSource={RelativeSource Mode=TemplatedParent}}"/>
            /// 					</VisualState.StateTriggers>
            /// 				</VisualState>
            /// 				<VisualState x:Name="BeingRemoved">
            /// 					<VisualState.StateTriggers>
            /// 						<StateTrigger IsActive="{Binding IsBeingRemoved, RelativeSource={RelativeSource Mode=TemplatedParent}}"/>
            /// 					</VisualState.StateTriggers>
            /// 				</VisualState>
            /// 			</VisualStateGroup>
            /// 		</VisualStateManager.VisualStateGroups>
            /// 		<Grid x:Name="RootContainer" Opacity="0" RenderTransformOrigin="0.5,0.5">
            /// 			<Grid.RenderTransform>
            /// 				<TranslateTransform x:Name="OffsetTransform" Y="{Binding InitialOffset, RelativeSource={RelativeSource Mode=TemplatedParent}}"/>
            /// 			</Grid.RenderTransform>
            /// 			<ContentPresenter Content="{Binding Content, RelativeSource={RelativeSource Mode=TemplatedParent}}" DataContext="{Binding DataContext, RelativeSource={RelativeSource Mode=TemplatedParent}}" ContentTemplate="{Binding ContentTemplate, RelativeSource={RelativeSource Mode=TemplatedParent}}" HorizontalAlignment="Stretch" HorizontalContentAlignment="Stretch" VerticalAlignment="Stretch" VerticalContentAlignment="Stretch"/>
            /// 		</Grid>
            /// 	</Grid>
            /// </summary>
            private global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation _component_2
            {
                get{ return (global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation)_component_2_Holder.Instance; }
                set{ _component_2_Holder.Instance = value; }
            }

            /// <summary>
            /// Holder for the second animation component, used together with the first by the
            /// Loading handler.
            /// </summary>
            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);

            /// <summary>
            /// Single name scope shared by every Build call on this instance; each closure handler
            /// registers its element here under the XAML name.
            /// </summary>
            private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();

            /// <summary>
            /// Each named template element is kept in its own ElementNameSubject, so the matching
            /// private property below reads and writes through that subject rather than a plain
            /// field.
            /// </summary>
            private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _BeingRemovedSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
            private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _EnterAnimationSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
            private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _EntranceStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
            private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NormalSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
            private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _OffsetTransformSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
            private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _OuterContainerSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
            private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _RootContainerSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
            /// <summary>
            /// Takes no arguments; all state is set up by field initializers, and the tree is only
            /// built when Build is called.
            /// </summary>
            public __ResDicΞ33_StyΞ0_Set_ValΞ0_ConTem()
            {
            }

            /// <summary>
            /// Builds the tree inner-first: the transform and content presenter are finished, then
            /// the inner grid, then the outer grid, which becomes the returned root. The settings
            /// argument is not read here.
            /// </summary>
            public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
            {
                // A new closure is made per call; both of its back-references point to this
                // builder, so its handlers can reach the name scope and the element-name
                // properties.
                var closure = new ct();
                closure.wk = this;
                closure.__that = this;
                // Stores the owner passed by the caller on this builder, overwriting the value
                // from any earlier Build call.
                this.__ResourceOwner_1 = __ResourceOwner_1;
                // IsParsing is set during construction on each element built here; the handlers
                // later call CreationComplete on the grids and the presenter.
                var outerContainer = new global::Microsoft.UI.Xaml.Controls.Grid() {
                    IsParsing = true,
                    Name = @"OuterContainer",
                    MinHeight = (double)0
                };
                // Children are collected through the Panel view so the inner grid can be appended
                // after it has been fully configured.
                var children = ((global::Microsoft.UI.Xaml.Controls.Panel)outerContainer).Children;
                // Opacity 0 keeps the inner grid and its content invisible until something raises
                // the opacity; the 0.5,0.5 origin centres any render transform on the grid.
                var rootContainer = new global::Microsoft.UI.Xaml.Controls.Grid() {
                    IsParsing = true,
                    Name = @"RootContainer",
                    Opacity = (double)0,
                    RenderTransformOrigin = new global::Windows.Foundation.Point(0.5, 0.5)
                };
                // The translate transform is handed to the closure's wv handler, which names it
                // OffsetTransform and binds its Y to InitialOffset, so the grid starts shifted
                // vertically by that amount.
                rootContainer.RenderTransform = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.TranslateTransform>(
                    Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(
                        new global::Microsoft.UI.Xaml.Media.TranslateTransform(),
                        new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler37(closure.wv)));
                // The presenter is added to the inner grid before that grid is passed to ww, so it
                // is already a child when the inner grid's CreationComplete runs.
                rootContainer.Children.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ContentPresenter>(
                    Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Microsoft.UI.Xaml.Controls.ContentPresenter() {
                        IsParsing = true,
                        HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
                        HorizontalContentAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
                        VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch,
                        VerticalContentAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch
                    },
                    new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler38((global::Microsoft.UI.Xaml.Controls.ContentPresenter __ContentPresenter3) => {
                        ((global::Microsoft.UI.Xaml.FrameworkElement)__ContentPresenter3).SetBinding(global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentProperty,new global::Microsoft.UI.Xaml.Data.Binding(){Path = (global::Microsoft.UI.Xaml.PropertyPath)"Content", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
                        ((global::Microsoft.UI.Xaml.FrameworkElement)__ContentPresenter3).SetBinding(global::Microsoft.UI.Xaml.UIElement.DataContextProperty,new global::Microsoft.UI.Xaml.Data.Binding(){Path = (global::Microsoft.UI.Xaml.PropertyPath)"DataContext", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
                        ((global::Microsoft.UI.Xaml.FrameworkElement)__ContentPresenter3).SetBinding(global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentTemplateProperty,new global::Microsoft.UI.Xaml.Data.Binding(){Path = (global::Microsoft.UI.Xaml.PropertyPath)"ContentTemplate", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
                        // Base URI is set before CreationComplete so relative resource paths
                        // inside the presenter resolve against the same base as the grids.
                        global::Uno.UI.FrameworkElementHelper.SetBaseUri(__ContentPresenter3, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
                        ((global::Microsoft.UI.Xaml.FrameworkElement)__ContentPresenter3).CreationComplete();
                    }))));
                // ww names the inner grid RootContainer, sets its base URI and calls
                // CreationComplete; only then is it placed in the outer grid's children.
                children.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(
                    Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(
                        rootContainer,
                        new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler7(closure.ww))));
                // wx is applied last: it names the outer grid, attaches the visual-state group and
                // completes it, and the result is kept as the root instance.
                this.__rootInstance = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(
                    Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(
                        outerContainer,
                        new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler7(closure.wx)));

                // Both event hooks are attached only when the root is a FrameworkElement, which
                // holds for the Grid built above.
                if(__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement __rootElement)
                {
                    // Loading fires each time the root is about to enter the tree, so the
                    // resource-binding refresh in the handler can run more than once per built
                    // tree.
                    __rootElement.Loading += __UpdateBindingsAndResources;
                    __rootElement.Unloaded += __StopTracking;
                }
                // The pattern match binds the root as a DependencyObject only when it is not null.
                if(__rootInstance as global::Microsoft.UI.Xaml.DependencyObject is { } __rootDO)
                {
                    // An existing name scope on the root is kept; __nameScope is attached and made
                    // its owner only when the root has none, so names registered by the handlers
                    // are found through the root only in that case.
                    if(global::Microsoft.UI.Xaml.NameScope.GetNameScope(__rootDO) is null)
                    {
                        global::Microsoft.UI.Xaml.NameScope.SetNameScope(__rootDO, __nameScope);
                        __nameScope.Owner = __rootDO;
                    }

                    // Links this builder to the root element, so the root holds a reference to the
                    // object whose properties and name scope its handlers filled.
                    global::Uno.UI.FrameworkElementHelper.AddObjectReference(__rootDO, this);
                }
                // The returned element is the outer grid, which is also kept in __rootInstance for
                // later use.
                return __rootInstance;
            }

            /// <summary>
            /// Handles the root's Loading event by calling UpdateResourceBindings on each animation
            /// component paired with the grid component; the sender and arguments are not used.
            /// </summary>
            private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
            {
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0, _component_1);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_2, _component_1);
            }

            /// <summary>
            /// Handles the root's Unloaded event; the body performs no work.
            /// </summary>
            private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
            {
            }
            /// <summary>
            /// Reads and writes go through _BeingRemovedSubject; the getter casts, so it fails if a
            /// non-VisualState object has been stored.
            /// </summary>
            private global::Microsoft.UI.Xaml.VisualState BeingRemoved
            {
                get{ return (global::Microsoft.UI.Xaml.VisualState)_BeingRemovedSubject.ElementInstance; }
                set{ _BeingRemovedSubject.ElementInstance = value; }
            }

            private global::Microsoft.UI.Xaml.VisualState EnterAnimation
            {
                get{ return (global::Microsoft.UI.Xaml.VisualState)_EnterAnimationSubject.ElementInstance; }
                set{ _EnterAnimationSubject.ElementInstance = value; }
            }

            private global::Microsoft.UI.Xaml.VisualStateGroup EntranceStates
            {
                get{ return (global::Microsoft.UI.Xaml.VisualStateGroup)_EntranceStatesSubject.ElementInstance; }
                set{ _EntranceStatesSubject.ElementInstance = value; }
            }

            private global::Microsoft.UI.Xaml.VisualState Normal
            {
                get{ return (global::Microsoft.UI.Xaml.VisualState)_NormalSubject.ElementInstance; }
                set{ _NormalSubject.ElementInstance = value; }
            }

            /// <summary>
            /// Set by wv when the translate transform is applied; reading it before Build returns
            /// the subject's current value, which the code here does not initialise.
            /// </summary>
            private global::Microsoft.UI.Xaml.Media.TranslateTransform OffsetTransform
            {
                get{ return (global::Microsoft.UI.Xaml.Media.TranslateTransform)_OffsetTransformSubject.ElementInstance; }
                set{ _OffsetTransformSubject.ElementInstance = value; }
            }

            /// <summary>
            /// Set by wx to the outer grid, which is also the element returned from Build.
            /// </summary>
            private global::Microsoft.UI.Xaml.Controls.Grid OuterContainer
            {
                get{ return (global::Microsoft.UI.Xaml.Controls.Grid)_OuterContainerSubject.ElementInstance; }
                set{ _OuterContainerSubject.ElementInstance = value; }
            }

            private global::Microsoft.UI.Xaml.Controls.Grid RootContainer
            {
                get{ return (global::Microsoft.UI.Xaml.Controls.Grid)_RootContainerSubject.ElementInstance; }
                set{ _RootContainerSubject.ElementInstance = value; }
            }

            internal sealed partial class ct
            {
                /// <summary>
                /// Both this field and __that are set to the same builder in Build; the handlers
                /// use this one for the name scope and __that for the element properties.
                /// </summary>
                public __ResDicΞ33_StyΞ0_Set_ValΞ0_ConTem wk;
                public __ResDicΞ33_StyΞ0_Set_ValΞ0_ConTem __that;
                /// <summary>
                /// Handler fields assigned with ??= inside wx are created on first use and reused
                /// if wx runs again on the same closure.
                /// </summary>
                public Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler29 wl;
                public Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler40 wm;
                public Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler40 wn;
                public Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler29 wo;
                public Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler40 wp;
                public Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler40 wq;
                public Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler40 wr;
                public Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler40 ws;
                public Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler29 wt;
                public Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler30 wu;

                public ct()
                {
                }

                /// <summary>
                /// Registers the transform as OffsetTransform and stores it, then binds Y to
                /// InitialOffset on the templated parent; with InitialOffset 20, the inner grid
                /// starts 20 units lower than its layout position.
                /// </summary>
                internal void wv(global::Microsoft.UI.Xaml.Media.TranslateTransform offsetTransform)
                {
                    // RegisterName is called on the shared scope; if the same scope already holds
                    // this name from an earlier Build, what RegisterName does with the duplicate
                    // decides the outcome.
                    wk.__nameScope.RegisterName(@"OffsetTransform", offsetTransform);
                    __that.OffsetTransform = offsetTransform;
                    ((global::Microsoft.UI.Xaml.Media.GeneralTransform)offsetTransform).SetBinding(global::Microsoft.UI.Xaml.Media.TranslateTransform.YProperty,new global::Microsoft.UI.Xaml.Data.Binding(){Path = (global::Microsoft.UI.Xaml.PropertyPath)"InitialOffset", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
                }

                /// <summary>
                /// Registers and stores the inner grid, then completes it; by this point its
                /// transform and presenter child are already in place.
                /// </summary>
                internal void ww(global::Microsoft.UI.Xaml.Controls.Grid rootContainer)
                {
                    wk.__nameScope.RegisterName(@"RootContainer", rootContainer);
                    __that.RootContainer = rootContainer;
                    // The base URI is set before CreationComplete, matching the order used for the
                    // presenter and the outer grid.
                    global::Uno.UI.FrameworkElementHelper.SetBaseUri(rootContainer, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
                    ((global::Microsoft.UI.Xaml.FrameworkElement)rootContainer).CreationComplete();
                }

                /// <summary>
                /// Registers and stores the outer grid, builds the EntranceStates group with three
                /// states in the order Normal, EnterAnimation, BeingRemoved, attaches it, and
                /// completes the grid.
                /// </summary>
                internal void wx(global::Microsoft.UI.Xaml.Controls.Grid outerContainer)
                {
                    wk.__nameScope.RegisterName(@"OuterContainer", outerContainer);
                    __that.OuterContainer = outerContainer;
                    // Exactly one group is attached to the outer grid, so the array is sized to
                    // one.
                    var groups = new global::Microsoft.UI.Xaml.VisualStateGroup[1];
                    var entranceStates = new global::Microsoft.UI.Xaml.VisualStateGroup() {
                        Name = @"EntranceStates"
                    };

                    // Normal gets no trigger; wy only registers and stores it.
                    var normal = new global::Microsoft.UI.Xaml.VisualState() {
                        Name = @"Normal"
                    };
                    // The state is passed through wy via the cached wl delegate before it is added
                    // to the group.
                    entranceStates.States.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(
                        Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(
                            normal,
                            wl ??= new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler29(wy))));

                    // EnterAnimation is the second state in the group; its trigger is bound below.
                    var enterAnimation = new global::Microsoft.UI.Xaml.VisualState() {
                        Name = @"EnterAnimation"
                    };
                    // The trigger's IsActive follows IsReadyForAnimation on the templated parent,
                    // so turning that property on activates this state through the state manager.
                    enterAnimation.StateTriggers.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.StateTrigger>(
                        Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(
                            new global::Microsoft.UI.Xaml.StateTrigger(),
                            new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler28((global::Microsoft.UI.Xaml.StateTrigger __StateTrigger2) => {
                                ((global::Microsoft.UI.Xaml.StateTriggerBase)__StateTrigger2).SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty,new global::Microsoft.UI.Xaml.Data.Binding(){Path = (global::Microsoft.UI.Xaml.PropertyPath)"IsReadyForAnimation", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
                            }))));
                    entranceStates.States.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(
                        Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(
                            enterAnimation,
                            wo ??= new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler29(wz))));

                    // BeingRemoved is the third and last state added to the group.
                    var beingRemoved = new global::Microsoft.UI.Xaml.VisualState() {
                        Name = @"BeingRemoved"
                    };
                    // IsActive follows IsBeingRemoved on the templated parent, so the control
                    // selects this state by setting that property rather than calling GoToState.
                    beingRemoved.StateTriggers.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.StateTrigger>(
                        Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(
                            new global::Microsoft.UI.Xaml.StateTrigger(),
                            new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler28((global::Microsoft.UI.Xaml.StateTrigger __StateTrigger3) => {
                                ((global::Microsoft.UI.Xaml.StateTriggerBase)__StateTrigger3).SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty,new global::Microsoft.UI.Xaml.Data.Binding(){Path = (global::Microsoft.UI.Xaml.PropertyPath)"IsBeingRemoved", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
                            }))));
                    entranceStates.States.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(
                        Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(
                            beingRemoved,
                            wt ??= new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler29(xc))));

                    // The group is passed through its handler before being stored as the only
                    // element of the array.
                    groups[0] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualStateGroup>(
                        Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(
                            entranceStates,
                            wu ??= new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler30(xh)));
                    // Groups are attached after all three states are in the group, so the state
                    // manager receives the complete set in one call.
                    global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(outerContainer, groups);
                    // The outer grid is completed last, after its visual states and base URI are
                    // in place.
                    global::Uno.UI.FrameworkElementHelper.SetBaseUri(outerContainer, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
                    ((global::Microsoft.UI.Xaml.FrameworkElement)outerContainer).CreationComplete();
                }

                /// <summary>
                /// Handler for the Normal state: registers it in the shared name scope under Normal
                /// and stores it in the Normal property, with no trigger or binding.
                /// </summary>
                internal void wy(global::Microsoft.UI.Xaml.VisualState normal)
                {
                    wk.__nameScope.RegisterName(@"Normal", normal);
                    __that.Normal = normal;
                }
            }
        }
    }
}
