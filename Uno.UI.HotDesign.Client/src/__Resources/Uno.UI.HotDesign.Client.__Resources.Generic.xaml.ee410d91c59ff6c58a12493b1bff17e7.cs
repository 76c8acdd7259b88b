/*
 * Builds a small vector icon as a data template: a Grid holding six Path shapes, drawn in the
 * order they are added. Build creates the grid and its paths. Each path goes through an apply
 * handler, which sets a base URI and calls CreationComplete. Five of these handlers also store
 * their path in a component holder and bind its Fill to a named brush resource. Those stored paths
 * are read again when the root raises Loading, so their resource bindings are refreshed once the
 * template is live. The second nested class holds the base URI constants and the owner and root
 * fields that Build writes.
 */
namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ15_DatTem
		{
			
			/// <summary>
			/// Name scope that Build attaches to the root only when the root has none, so names
			/// inside one built template do not mix with those of other instances.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			
			
		        /// <summary>
		        /// Creates the whole element tree, wires root events and returns the root. Each
		        /// call builds a new grid and new paths, and it overwrites the owner, root and
		        /// component fields of this builder. The settings argument is not read here.
		        /// </summary>
		        public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
		        {
		            // Local alias for this, used to build the handler delegates passed with each
		            // path.
		            var __that = this;
		            // Keeps the object that owns the resource so later resource lookups of the
		            // template have it available.
		            this.__ResourceOwner_1 = __ResourceOwner_1;
		            // Root container; the paths below are added as its children in sequence, and
		            // the grid itself is finished last, at the __rootInstance assignment.
		            var __unoTemplateSetter1 = new global::Microsoft.UI.Xaml.Controls.Grid() { IsParsing = true };

		            // The only path with a literal fill and no component slot, so it is not
		            // refreshed when resource bindings are updated on Loading.
		            var __circle = new global::Microsoft.UI.Xaml.Shapes.Path() { IsParsing = true , Data = "M13.6885 11.8828C13.6885 14.092 11.8976 15.8828 9.68848 15.8828C7.47934 15.8828 5.68848 14.092 5.68848 11.8828C5.68848 9.67367 7.47934 7.88281 9.68848 7.88281C11.8976 7.88281 13.6885 9.67367 13.6885 11.8828Z" };
		            // A fixed white brush that does not depend on any theme resource.
		            __circle.Fill = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.White);
		            // The path is passed to XamlApply with a handler that sets only the base URI
		            // and completes creation, since no resource is applied to it; the result is
		            // added as the first, bottom-most child.
		            __unoTemplateSetter1.Children.Add(global::GlobalStaticResources.__PreserveProperties(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
		                __circle,
		                new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler9(__that.__ApplyBaseUriΞ1)
		            )));

		            // Added second, so it draws on top of the white path. Its handler,
		            // _component_0_ApplyHandler, binds its fill to a different brush key than the
		            // handlers of the three paths added after it.
		            __unoTemplateSetter1.Children.Add(global::GlobalStaticResources.__PreserveProperties(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
		                new global::Microsoft.UI.Xaml.Shapes.Path() { IsParsing = true , Data = "M5.18506 11.8799C5.18506 11.2601 5.30225 10.6768 5.53662 10.1299C5.7762 9.58301 6.09912 9.10645 6.50537 8.7002C6.91162 8.29395 7.38818 7.97363 7.93506 7.73926C8.48193 7.49967 9.06527 7.37988 9.68506 7.37988C10.0965 7.37988 10.4924 7.43457 10.8726 7.54395C11.258 7.64811 11.6174 7.79915 11.9507 7.99707C12.284 8.18978 12.5887 8.42415 12.8647 8.7002C13.1408 8.97624 13.3752 9.28092 13.5679 9.61426C13.7658 9.94759 13.9168 10.307 14.021 10.6924C14.1304 11.0726 14.1851 11.4684 14.1851 11.8799C14.1851 12.4997 14.0653 13.083 13.8257 13.6299C13.5913 14.1768 13.271 14.6533 12.8647 15.0596C12.4585 15.4658 11.9819 15.7887 11.4351 16.0283C10.8882 16.2627 10.3049 16.3799 9.68506 16.3799C9.06006 16.3799 8.47412 16.2627 7.92725 16.0283C7.38037 15.7939 6.90381 15.4736 6.49756 15.0674C6.09131 14.6611 5.771 14.1846 5.53662 13.6377C5.30225 13.0908 5.18506 12.5049 5.18506 11.8799ZM8.68506 14.4424C8.84131 14.4424 8.97412 14.3877 9.0835 14.2783L12.5835 10.7783C12.6929 10.6689 12.7476 10.5361 12.7476 10.3799C12.7476 10.2236 12.6929 10.0908 12.5835 9.98145C12.4741 9.87207 12.3413 9.81738 12.1851 9.81738C12.0288 9.81738 11.896 9.87207 11.7866 9.98145L8.68506 13.083L7.5835 11.9814C7.47412 11.8721 7.34131 11.8174 7.18506 11.8174C7.02881 11.8174 6.896 11.8721 6.78662 11.9814C6.67725 12.0908 6.62256 12.2236 6.62256 12.3799C6.62256 12.5361 6.67725 12.6689 6.78662 12.7783L8.28662 14.2783C8.396 14.3877 8.52881 14.4424 8.68506 14.4424Z" },
		                new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler9(__that._component_0_ApplyHandler)
		            )));

		            // Each path from here on uses its own numbered handler, which stores it in the
		            // matching component holder before binding its fill.
		            __unoTemplateSetter1.Children.Add(global::GlobalStaticResources.__PreserveProperties(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
		                new global::Microsoft.UI.Xaml.Shapes.Path() { IsParsing = true , Data = "M3.34814 4.5173C3.90043 4.5173 4.34814 4.06958 4.34814 3.5173C4.34814 2.96501 3.90043 2.5173 3.34814 2.5173C2.79586 2.5173 2.34814 2.96501 2.34814 3.5173C2.34814 4.06958 2.79586 4.5173 3.34814 4.5173Z" },
		                new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler9(__that._component_1_ApplyHandler)
		            )));

		            __unoTemplateSetter1.Children.Add(global::GlobalStaticResources.__PreserveProperties(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
		                new global::Microsoft.UI.Xaml.Shapes.Path() { IsParsing = true , Data = "M13.5985 0.888828C13.4185 0.718828 13.2085 0.568828 12.9785 0.458828C12.7385 0.348828 12.4885 0.298828 12.2285 0.298828H2.14848C1.88848 0.298828 1.63848 0.348828 1.39848 0.458828C1.15848 0.568828 0.948477 0.708828 0.778477 0.888828C0.608477 1.06883 0.458476 1.27883 0.348476 1.50883C0.238476 1.74883 0.188477 1.99883 0.188477 2.25883V4.80252C0.188477 5.06252 0.238476 5.31252 0.348476 5.55252C0.458476 5.79252 0.598477 6.00252 0.778477 6.17252C0.958477 6.34252 1.16848 6.49252 1.39848 6.60252C1.63848 6.71252 1.88848 6.76252 2.14848 6.76252H7.06074C7.84746 6.35832 8.7395 6.1302 9.68481 6.1302C10.6277 6.1302 11.5176 6.35716 12.3029 6.75943C12.5296 6.74702 12.7427 6.69682 12.9485 6.60252C13.1885 6.49252 13.3985 6.35252 13.5885 6.18252C13.7785 6.01252 13.9185 5.80251 14.0285 5.56251C14.1385 5.32252 14.1885 5.07252 14.1885 4.80252V2.24883C14.1885 1.98883 14.1492 1.7729 14.0285 1.49883C13.911 1.2321 13.6433 0.93112 13.5985 0.888828ZM13.1885 4.75251C13.1885 4.89251 13.1585 5.02251 13.1085 5.14251C13.0585 5.26251 12.9885 5.37252 12.8985 5.46252C12.8085 5.55252 12.6985 5.62252 12.5785 5.67252C12.4585 5.72252 12.3285 5.75252 12.1885 5.75252H2.18848C2.04848 5.75252 1.91848 5.72252 1.79848 5.67252C1.67848 5.62252 1.56848 5.55252 1.47848 5.46252C1.38848 5.37252 1.31848 5.27251 1.26848 5.14251C1.21848 5.02251 1.18848 4.89251 1.18848 4.75251V2.28883C1.18848 2.14883 1.21848 2.02883 1.26848 1.89883C1.31848 1.77883 1.38848 1.66883 1.47848 1.57883C1.56848 1.48883 1.67848 1.41883 1.79848 1.36883C1.91848 1.31883 2.04848 1.28883 2.18848 1.28883H12.1885C12.3285 1.28883 12.4485 1.31883 12.5785 1.36883C12.6985 1.41883 12.8085 1.48883 12.8985 1.57883C12.9885 1.66883 13.0585 1.77883 13.1085 1.89883C13.1585 2.01883 13.1885 2.14883 13.1885 2.28883V4.75251Z" },
		                new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler9(__that._component_2_ApplyHandler)
		            )));

		            __unoTemplateSetter1.Children.Add(global::GlobalStaticResources.__PreserveProperties(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
		                new global::Microsoft.UI.Xaml.Shapes.Path() { IsParsing = true , Data = "M5.67143 7.76252H2.14848C1.88848 7.76252 1.63848 7.81252 1.39848 7.92252C1.15848 8.03252 0.948477 8.17252 0.778477 8.35252C0.608477 8.53252 0.458476 8.74252 0.348476 8.97252C0.238476 9.21251 0.188477 9.46251 0.188477 9.72252V12.2657C0.188477 12.5257 0.238476 12.7757 0.348476 13.0157C0.458476 13.2557 0.598477 13.4657 0.778477 13.6357C0.958477 13.8057 1.16848 13.9557 1.39848 14.0657C1.63848 14.1757 1.88848 14.2257 2.14848 14.2257H4.24998C4.13762 13.9012 4.0535 13.5635 4.00056 13.2157H2.18848C2.04848 13.2157 1.91848 13.1857 1.79848 13.1357C1.67848 13.0857 1.56848 13.0157 1.47848 12.9257C1.38848 12.8357 1.31848 12.7357 1.26848 12.6057C1.21848 12.4857 1.18848 12.3557 1.18848 12.2157V9.75251C1.18848 9.61252 1.21848 9.49251 1.26848 9.36252C1.31848 9.24251 1.38848 9.13251 1.47848 9.04252C1.56848 8.95252 1.67848 8.88251 1.79848 8.83251C1.91848 8.78252 2.04848 8.75251 2.18848 8.75251H4.85906C5.09272 8.39274 5.36552 8.06072 5.67143 7.76252Z" },
		                new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler9(__that._component_3_ApplyHandler)
		            )));

		            __unoTemplateSetter1.Children.Add(global::GlobalStaticResources.__PreserveProperties(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
		                new global::Microsoft.UI.Xaml.Shapes.Path() { IsParsing = true , Data = "M4.18134 10.451C4.00217 10.1816 3.69588 10.0042 3.34814 10.0042C2.79586 10.0042 2.34814 10.4519 2.34814 11.0042C2.34814 11.5564 2.79586 12.0042 3.34814 12.0042C3.57107 12.0042 3.77696 11.9312 3.94324 11.8079C3.9685 11.3384 4.05008 10.8839 4.18134 10.451Z" },
		                new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler9(__that._component_4_ApplyHandler)
		            )));

				// The grid is applied only after all six children are in place. Its handler sets
				// the base URI and calls CreationComplete, so the parent finishes after its
				// children.
				this.__rootInstance = global::GlobalStaticResources.__PreserveProperties(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
		            __unoTemplateSetter1,
		            new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(__ApplyResourcesSetterΞ0)
		        ));
		            // Event wiring needs a FrameworkElement; the Grid always is one, so this
		            // branch runs for every build.
		            if (this.__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement __rootInstanceFE)
		            {
		                // Each time the root starts loading, the resource bindings of the five
		                // stored paths are refreshed, which lets theme brushes resolve against the
		                // tree the template now sits in.
		                __rootInstanceFE.Loading += __UpdateBindingsAndResources;
		
		                // The Unloaded handler is attached here and stays attached; nothing in
		                // this class removes either event subscription.
		                __rootInstanceFE.Unloaded += __StopTracking;
		            }
		
		            // The NameScope API and the object reference both work on DependencyObject, so
		            // the root is matched again under that type.
		            if (this.__rootInstance is global::Microsoft.UI.Xaml.DependencyObject __rootInstanceDO)
		            {
		                // An existing scope on the root is kept as is; only a root without one
		                // gets this builder's scope.
		                if(global::Microsoft.UI.Xaml.NameScope.GetNameScope(__rootInstanceDO) is null)
		                {
		                    global::Microsoft.UI.Xaml.NameScope.SetNameScope(__rootInstanceDO, __nameScope);
		                    // Setting the owner ties the scope back to the root it now belongs to.
		                    __nameScope.Owner = __rootInstanceDO;
		                }
		
		                // Gives the root a reference to this builder object, whose methods the
		                // root's Loading and Unloaded events now point to.
		                global::Uno.UI.FrameworkElementHelper.AddObjectReference(__rootInstanceDO, this);
					}
		
		            // The same instance stored in the field, so callers get the tree whose events
		            // and name scope were set up above.
		            return this.__rootInstance;
		        }

				/// <summary>
				/// Apply handler for the root grid: it stamps the Generic.xaml base URI on the grid
				/// and then ends its parsing phase with CreationComplete.
				/// </summary>
				private void __ApplyResourcesSetterΞ0(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Apply handler for the white path only; it does the same two steps as the grid
				/// handler, with no resource lookup.
				/// </summary>
				private void __ApplyBaseUriΞ1(global::Microsoft.UI.Xaml.Shapes.Path __p1)
				{
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Holder for the path built second. The property below stores the path in it and
				/// reads it back with a cast to Path.
				/// </summary>
				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isStatic: true);
				/// <summary>
				/// Read on Loading by __UpdateBindingsAndResources. It holds the path from the most
				/// recent Build call.
				/// </summary>
				private global::Microsoft.UI.Xaml.Shapes.Path _component_0
				{
					get => (global::Microsoft.UI.Xaml.Shapes.Path)_component_0_Holder.Instance;
					set => _component_0_Holder.Instance = value;
				}

				/// <summary>
				/// Runs once per Build for the second path. It stores the path first, then applies
				/// the resource, then the base URI, and finishes with CreationComplete. Ending with
				/// CreationComplete keeps it after every property set on the element.
				/// </summary>
				private void _component_0_ApplyHandler(global::Microsoft.UI.Xaml.Shapes.Path __p1)
				{
					_component_0 = __p1;
					// Looks up FixHDPositiveFillBrush for Fill with the theme-resource flag off,
					// using the parse context of this resource dictionary.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "FixHDPositiveFillBrush", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isStatic: true);
				private global::Microsoft.UI.Xaml.Shapes.Path _component_1
				{
					get => (global::Microsoft.UI.Xaml.Shapes.Path)_component_1_Holder.Instance;
					set => _component_1_Holder.Instance = value;
				}

				/// <summary>
				/// Same sequence as _component_0_ApplyHandler, for the third path. The handlers for
				/// the fourth, fifth and sixth paths repeat it with their own holders.
				/// </summary>
				private void _component_1_ApplyHandler(global::Microsoft.UI.Xaml.Shapes.Path __p1)
				{
					_component_1 = __p1;
					// HotReloadPathFillBrush is applied with isThemeResourceExtension set to true.
					// The four remaining paths share this key, so one brush colours all four of
					// them.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "HotReloadPathFillBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isStatic: true);
				private global::Microsoft.UI.Xaml.Shapes.Path _component_2
				{
					get => (global::Microsoft.UI.Xaml.Shapes.Path)_component_2_Holder.Instance;
					set => _component_2_Holder.Instance = value;
				}

				private void _component_2_ApplyHandler(global::Microsoft.UI.Xaml.Shapes.Path __p1)
				{
					_component_2 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "HotReloadPathFillBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isStatic: true);
				private global::Microsoft.UI.Xaml.Shapes.Path _component_3
				{
					get => (global::Microsoft.UI.Xaml.Shapes.Path)_component_3_Holder.Instance;
					set => _component_3_Holder.Instance = value;
				}

				private void _component_3_ApplyHandler(global::Microsoft.UI.Xaml.Shapes.Path __p1)
				{
					_component_3 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "HotReloadPathFillBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isStatic: true);
				private global::Microsoft.UI.Xaml.Shapes.Path _component_4
				{
					get => (global::Microsoft.UI.Xaml.Shapes.Path)_component_4_Holder.Instance;
					set => _component_4_Holder.Instance = value;
				}

				private void _component_4_ApplyHandler(global::Microsoft.UI.Xaml.Shapes.Path __p1)
				{
					_component_4 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "HotReloadPathFillBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Update all ThemeResource bindings.
				/// </summary>
				private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
				{
					// Reads the five holders in the order the paths were added. Each path's
					// resource bindings are updated on its own; the white path has none, so it is
					// not among them.
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_2);
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_3);
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_4);
				}

				/// <summary>
				/// Receives the root's Unloaded events; its body is empty, so unloading makes no
				/// change to the holders or the subscriptions.
				/// </summary>
				private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
				{
				}
			
		}

		#pragma warning disable 169
		/// <summary>
		/// Hidden from editor completion. CreateNewOnMetadataUpdate tells the runtime to create a
		/// new type when a metadata update changes this class, instead of editing it in place. The
		/// trimming suppressions silence the IL2026 and IL2111 warnings for its members.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		#pragma warning restore 169
		#pragma warning disable 169
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="Generated code")]
		#pragma warning restore 169
		public partial class __ResDicΞ16_DatTem
		{
			
			/// <summary>
			/// Assembly-level ms-appx prefix for resources of this package; the full URI below adds
			/// the theme file path to it.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";
			/// <summary>
			/// Base URI given to the grid and to every path through SetBaseUri, so relative URIs
			/// inside the template resolve against the Generic.xaml theme file.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";
			
			
			
			/// <summary>
			/// Owner of the resource, set from Build's first argument on every call.
			/// </summary>
			private object __ResourceOwner_1;
			/// <summary>
			/// Root of the last tree built. Build sets it once the grid has been applied and
			/// returns it.
			/// </summary>
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;
			
			
		}
	}
}
