/*
 * Attaches the named visual states and state groups of a control template. Each method takes one
 * VisualState or VisualStateGroup, registers it in the shared name scope held by fff under a fixed
 * name, and stores the same object in the matching field of __that. For states that change
 * something, a callback handed to MarkupHelper.SetVisualStateLazy later fills in the state's Name
 * and its Setters, which reach template elements through fff's Subject members. The three editor
 * states also get a Storyboard that fades one background element's Opacity to 1. Four of these
 * callbacks are cached in fields, so each is built once and reused on later runs.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace Uno.UI.HotDesign.Client.__Resources
{
    internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
    {
        public partial class __ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem
        {
            internal sealed partial class un
            {
                /// <summary>
                /// Attaches HotDesignActiveNoZoom. Registering it in fff.__nameScope lets lookups
                /// by name through that scope find it, and the field on __that gives direct typed
                /// access. Both refer to the same object, so replacing one without the other leaves
                /// them out of step.
                /// </summary>
                internal void ftt(global::Microsoft.UI.Xaml.VisualState __p1)
                {
                    // Registration and the field assignment happen before the callback is handed
                    // over, so the state can be found by name even if its Setters collection has
                    // not been filled yet.
                    fff.__nameScope.RegisterName(@"HotDesignActiveNoZoom", __p1);
                    __that.HotDesignActiveNoZoom = __p1;
                    // The lambda is not run here. It is passed to SetVisualStateLazy, which
                    // decides when Name and Setters are filled in, so code that runs right after
                    // ftt returns must not assume they already exist.
                    global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
                    {
                        // Name uses the same text as the registration. VisualStateManager matches
                        // GoToState requests against a state's Name, so the two strings must stay
                        // identical for the state to be reachable under that name.
                        __p1.Name = @"HotDesignActiveNoZoom";
                        // These five setters take effect together while this state is current. The
                        // floating host is collapsed, the full-window background, full-screen
                        // overlays grid and external-window intro prompt are shown, and the root
                        // grid's safe-area insets are cleared.
                        __p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
                        {
                            // Each TargetPropertyPath pairs an element object from fff with a
                            // property name. The value is written as text, so it must be one of
                            // the names the Visibility enum accepts, Visible or Collapsed.
                            Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._FloatingHostSubject, new global::Microsoft.UI.Xaml.PropertyPath(@"Visibility"))
                            ,
                            Value = @"Collapsed"
                        }
                        ));
                        // From here on, each setter targets a different element, so the order in
                        // which they are added does not change the final result.
                        __p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
                        {
                            Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._FullWindowBackgroundSubject, new global::Microsoft.UI.Xaml.PropertyPath(@"Visibility"))
                            ,
                            Value = @"Visible"
                        }
                        ));
                        __p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
                        {
                            Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._FullScreenOverlaysGridSubject, new global::Microsoft.UI.Xaml.PropertyPath(@"Visibility"))
                            ,
                            Value = @"Visible"
                        }
                        ));
                        __p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
                        {
                            Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._ExternalWindowIntroPromptOverlaySubject, new global::Microsoft.UI.Xaml.PropertyPath(@"Visibility"))
                            ,
                            Value = @"Visible"
                        }
                        ));
                        __p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
                        {
                            // The parenthesised, owner-qualified path names the attached property
                            // SafeArea.Insets from Uno.Toolkit.UI, so the setter writes that
                            // property on the root grid rather than one of the grid's own
                            // properties. The value None is text and must be a name that the
                            // property's type accepts.
                            Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._HotDesignRootGridSubject, new global::Microsoft.UI.Xaml.PropertyPath(@"(Uno.Toolkit.UI:SafeArea.Insets)"))
                            ,
                            Value = @"None"
                        }
                        ));
                    }
                    );
                }

                /// <summary>
                /// Attaches the HotDesignStates group. The group is only registered and stored
                /// here; its states come through their own methods, and nothing in this method adds
                /// them to it.
                /// </summary>
                internal void ftu(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
                {
                    fff.__nameScope.RegisterName(@"HotDesignStates", __p1);
                    __that.HotDesignStates = __p1;
                }

                /// <summary>
                /// DesignModeActive gets no setters or storyboard. When it replaces
                /// DesignModeDisabled in a group, the targets that state changed return to their
                /// template values.
                /// </summary>
                internal void ftv(global::Microsoft.UI.Xaml.VisualState __p1)
                {
                    fff.__nameScope.RegisterName(@"DesignModeActive", __p1);
                    __that.DesignModeActive = __p1;
                }

                /// <summary>
                /// Attaches DesignModeDisabled. The callback shows the app editors grid, lowers the
                /// adorners layer's opacity to the DisabledOpacity resource, and turns off hit
                /// testing on the content overlay and the left-middle grid splitter.
                /// </summary>
                internal void ftw(global::Microsoft.UI.Xaml.VisualState __p1)
                {
                    fff.__nameScope.RegisterName(@"DesignModeDisabled", __p1);
                    __that.DesignModeDisabled = __p1;
                    global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
                    {
                        __p1.Name = @"DesignModeDisabled";
                        __p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
                        {
                            Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._PART_AppEditorsGridSubject, new global::Microsoft.UI.Xaml.PropertyPath(@"Visibility"))
                            ,
                            Value = @"Visible"
                        }
                        ));
                        // This setter's initializer gives only a Target. Its Value comes from the
                        // callback passed to XamlApply along with it. The ?? assignment stores
                        // that callback in fhn the first time, and reuses it on later runs for as
                        // long as fhn is not reset to null.
                        __p1.Setters.Add(GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Setter
                        {
                            Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._PART_AdornersLayerSubject, new global::Microsoft.UI.Xaml.PropertyPath(@"Opacity"))
                        }
                        ,fhn ?? (fhn = (e1 =>
                        {
                            // The setter is kept in __that._component_69 and given fff.__nameScope
                            // as its name scope, the same scope all states in this class are
                            // registered in.
                            __that._component_69 = e1;
                            global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_69, fff.__nameScope);
                            // ResolveResourceStatic looks up the DisabledOpacity key once, as
                            // typeof(object), using the dictionary's parse context. The result is
                            // assigned to Value a single time, and nothing here reads the resource
                            // again afterwards.
                            e1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
                            @"DisabledOpacity",
                            typeof(object),
                            GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
                        }
                        )))));
                        // Turning off IsHitTestVisible on the content overlay and the splitter
                        // means neither takes pointer input while this state is current. Both
                        // return to their template values when the state is left.
                        __p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
                        {
                            Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._PART_ContentOverlaySubject, new global::Microsoft.UI.Xaml.PropertyPath(@"IsHitTestVisible"))
                            ,
                            Value = @"false"
                        }
                        ));
                        __p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
                        {
                            Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._LeftMiddleGridSplitterSubject, new global::Microsoft.UI.Xaml.PropertyPath(@"IsHitTestVisible"))
                            ,
                            Value = @"False"
                        }
                        ));
                    }
                    );
                }

                /// <summary>
                /// Attaches the DesignModeStates group. Only the name-scope entry and the __that
                /// field are set.
                /// </summary>
                internal void fty(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
                {
                    fff.__nameScope.RegisterName(@"DesignModeStates", __p1);
                    __that.DesignModeStates = __p1;
                }

                /// <summary>
                /// AgentOverlayActiveState shows two elements: the agent-mode overlay and the
                /// overlay around the notification generating container.
                /// </summary>
                internal void ftz(global::Microsoft.UI.Xaml.VisualState __p1)
                {
                    fff.__nameScope.RegisterName(@"AgentOverlayActiveState", __p1);
                    __that.AgentOverlayActiveState = __p1;
                    global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
                    {
                        __p1.Name = @"AgentOverlayActiveState";
                        __p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
                        {
                            Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._AgentModeOverlaySubject, new global::Microsoft.UI.Xaml.PropertyPath(@"Visibility"))
                            ,
                            Value = @"Visible"
                        }
                        ));
                        __p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
                        {
                            Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._NotificationGeneratingContainerOverlaySubject, new global::Microsoft.UI.Xaml.PropertyPath(@"Visibility"))
                            ,
                            Value = @"Visible"
                        }
                        ));
                    }
                    );
                }

                /// <summary>
                /// Attaches the AgentOverlayStates group. It is registered and stored in the same
                /// way as the other groups.
                /// </summary>
                internal void fua(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
                {
                    fff.__nameScope.RegisterName(@"AgentOverlayStates", __p1);
                    __that.AgentOverlayStates = __p1;
                }

                /// <summary>
                /// AgentModeActiveState's only change is to collapse the element reached through
                /// fff._AgentDisableDesignerBorderSubject.
                /// </summary>
                internal void fub(global::Microsoft.UI.Xaml.VisualState __p1)
                {
                    fff.__nameScope.RegisterName(@"AgentModeActiveState", __p1);
                    __that.AgentModeActiveState = __p1;
                    global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
                    {
                        __p1.Name = @"AgentModeActiveState";
                        __p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
                        {
                            Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._AgentDisableDesignerBorderSubject, new global::Microsoft.UI.Xaml.PropertyPath(@"Visibility"))
                            ,
                            Value = @"Collapsed"
                        }
                        ));
                    }
                    );
                }

                /// <summary>
                /// AgentDisabled has no setters. When it replaces AgentModeActiveState, that
                /// border's Visibility returns to its template value.
                /// </summary>
                internal void fuc(global::Microsoft.UI.Xaml.VisualState __p1)
                {
                    fff.__nameScope.RegisterName(@"AgentDisabled", __p1);
                    __that.AgentDisabled = __p1;
                }

                /// <summary>
                /// Attaches the AgentStates group. The group is registered by name and stored on
                /// __that.
                /// </summary>
                internal void fud(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
                {
                    fff.__nameScope.RegisterName(@"AgentStates", __p1);
                    __that.AgentStates = __p1;
                }

                /// <summary>
                /// AgentChatActiveState sets the agent-mode background's Opacity to 1 at once, with
                /// a plain setter rather than an animation.
                /// </summary>
                internal void fue(global::Microsoft.UI.Xaml.VisualState __p1)
                {
                    fff.__nameScope.RegisterName(@"AgentChatActiveState", __p1);
                    __that.AgentChatActiveState = __p1;
                    global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
                    {
                        __p1.Name = @"AgentChatActiveState";
                        __p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
                        {
                            Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._AgentModeBackgroundSubject, new global::Microsoft.UI.Xaml.PropertyPath(@"Opacity"))
                            ,
                            Value = @"1"
                        }
                        ));
                    }
                    );
                }

                /// <summary>
                /// AgentChatDisabled adds nothing, so leaving AgentChatActiveState restores the
                /// background's template opacity.
                /// </summary>
                internal void fuf(global::Microsoft.UI.Xaml.VisualState __p1)
                {
                    fff.__nameScope.RegisterName(@"AgentChatDisabled", __p1);
                    __that.AgentChatDisabled = __p1;
                }

                internal void fug(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
                {
                    fff.__nameScope.RegisterName(@"AgentChatStates", __p1);
                    __that.AgentChatStates = __p1;
                }

                /// <summary>
                /// AgentNotificationVisibleState shows the notification view. No other element is
                /// touched.
                /// </summary>
                internal void fuh(global::Microsoft.UI.Xaml.VisualState __p1)
                {
                    fff.__nameScope.RegisterName(@"AgentNotificationVisibleState", __p1);
                    __that.AgentNotificationVisibleState = __p1;
                    global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
                    {
                        __p1.Name = @"AgentNotificationVisibleState";
                        __p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
                        {
                            Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._NotificationViewSubject, new global::Microsoft.UI.Xaml.PropertyPath(@"Visibility"))
                            ,
                            Value = @"Visible"
                        }
                        ));
                    }
                    );
                }

                internal void fui(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
                {
                    fff.__nameScope.RegisterName(@"AgentNotificationVisibleStates", __p1);
                    __that.AgentNotificationVisibleStates = __p1;
                }

                /// <summary>
                /// AgentPreview shows the agent preview host. Its counterpart AgentNoPreview adds
                /// no setters, so that host's Visibility goes back to the template value.
                /// </summary>
                internal void fuj(global::Microsoft.UI.Xaml.VisualState __p1)
                {
                    fff.__nameScope.RegisterName(@"AgentPreview", __p1);
                    __that.AgentPreview = __p1;
                    global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
                    {
                        __p1.Name = @"AgentPreview";
                        __p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
                        {
                            Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._AgentPreviewHostSubject, new global::Microsoft.UI.Xaml.PropertyPath(@"Visibility"))
                            ,
                            Value = @"Visible"
                        }
                        ));
                    }
                    );
                }

                internal void fuk(global::Microsoft.UI.Xaml.VisualState __p1)
                {
                    fff.__nameScope.RegisterName(@"AgentNoPreview", __p1);
                    __that.AgentNoPreview = __p1;
                }

                internal void ful(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
                {
                    fff.__nameScope.RegisterName(@"AgentPreviewStates", __p1);
                    __that.AgentPreviewStates = __p1;
                }

                /// <summary>
                /// AgentGenerating shows both the generation-in-progress element and the
                /// notification generating overlay. AgentNotGenerating below reverts both.
                /// </summary>
                internal void fum(global::Microsoft.UI.Xaml.VisualState __p1)
                {
                    fff.__nameScope.RegisterName(@"AgentGenerating", __p1);
                    __that.AgentGenerating = __p1;
                    global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
                    {
                        __p1.Name = @"AgentGenerating";
                        __p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
                        {
                            Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._AgentGenerationInProgressSubject, new global::Microsoft.UI.Xaml.PropertyPath(@"Visibility"))
                            ,
                            Value = @"Visible"
                        }
                        ));
                        __p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
                        {
                            Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._NotificationGeneratingOverlaySubject, new global::Microsoft.UI.Xaml.PropertyPath(@"Visibility"))
                            ,
                            Value = @"Visible"
                        }
                        ));
                    }
                    );
                }

                internal void fun(global::Microsoft.UI.Xaml.VisualState __p1)
                {
                    fff.__nameScope.RegisterName(@"AgentNotGenerating", __p1);
                    __that.AgentNotGenerating = __p1;
                }

                internal void fuo(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
                {
                    fff.__nameScope.RegisterName(@"AgentGenerationStates", __p1);
                    __that.AgentGenerationStates = __p1;
                }

                /// <summary>
                /// NoEditor has no setters or storyboard. It only provides a state in which none of
                /// the editor backgrounds is animated and the content overlay keeps its template
                /// Visibility.
                /// </summary>
                internal void fup(global::Microsoft.UI.Xaml.VisualState __p1)
                {
                    fff.__nameScope.RegisterName(@"NoEditor", __p1);
                    __that.NoEditor = __p1;
                }

                /// <summary>
                /// Attaches DefaultEditor. Its callback shows the content overlay and builds a
                /// storyboard that fades the default-editor background in.
                /// </summary>
                internal void fuq(global::Microsoft.UI.Xaml.VisualState __p1)
                {
                    fff.__nameScope.RegisterName(@"DefaultEditor", __p1);
                    __that.DefaultEditor = __p1;
                    global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
                    {
                        __p1.Name = @"DefaultEditor";
                        __p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
                        {
                            Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._PART_ContentOverlaySubject, new global::Microsoft.UI.Xaml.PropertyPath(@"Visibility"))
                            ,
                            Value = @"Visible"
                        }
                        ));
                        // The Storyboard holds one DoubleAnimation with To = 1 and no From, so it
                        // starts from whatever Opacity the target has at that moment. For example,
                        // from 0.4 it rises to 1 over the AnimationDuration time.
                        __p1.Storyboard = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.Animation.Storyboard
                        {
                            Children =
                            {
                                (global::Microsoft.UI.Xaml.Media.Animation.Timeline)GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation
                                {
                                    To = 1
                                }
                                ,fih ?? (fih = (e2 =>
                                {
                                    // The animation is kept in __that._component_70 and gets the
                                    // template's name scope. Caching the callback in fih means
                                    // later runs reuse the same delegate.
                                    __that._component_70 = e2;
                                    global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_70, fff.__nameScope);
                                    // The animation gets both a target name and the target object
                                    // from fff. The two must refer to the same element, or the
                                    // name and the object disagree about what is animated.
                                    global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(e2, "DefaultEditorModeBackground");
                                    global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(e2, fff._DefaultEditorModeBackgroundSubject);
                                    // "Opacity" is a plain property name, so the animation acts on
                                    // the target element's own Opacity, not on an attached
                                    // property.
                                    global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(e2, "Opacity");
                                    // Duration comes from the AnimationDuration resource, with
                                    // theme and hot-reload handling switched off. All three editor
                                    // animations use this key, so they share one timing. For
                                    // example, a value of 0.3 s makes each background reach full
                                    // opacity 0.3 s after the state is entered.
                                    global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(e2,global::Microsoft.UI.Xaml.Media.Animation.Timeline.DurationProperty,@"AnimationDuration",isThemeResourceExtension:false, isHotReloadSupported:false,context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
                                }
                                ))))
                            }

                        }
                        );
                    }
                    );
                }

                /// <summary>
                /// PreviewEditor has only a storyboard and no setters. Unlike DefaultEditor and
                /// TemplateEditor, it leaves the content overlay's Visibility at its template
                /// value.
                /// </summary>
                internal void fus(global::Microsoft.UI.Xaml.VisualState __p1)
                {
                    fff.__nameScope.RegisterName(@"PreviewEditor", __p1);
                    __that.PreviewEditor = __p1;
                    global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
                    {
                        __p1.Name = @"PreviewEditor";
                        __p1.Storyboard = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.Animation.Storyboard
                        {
                            Children =
                            {
                                (global::Microsoft.UI.Xaml.Media.Animation.Timeline)GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation
                                {
                                    To = 1
                                }
                                ,fij ?? (fij = (e4 =>
                                {
                                    // The animation is stored in __that._component_71 and its
                                    // callback in fij, following the same pattern as DefaultEditor
                                    // but with the preview-mode background as target.
                                    __that._component_71 = e4;
                                    global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_71, fff.__nameScope);
                                    global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(e4, "PreviewModeBackground");
                                    global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(e4, fff._PreviewModeBackgroundSubject);
                                    global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(e4, "Opacity");
                                    // The duration is taken from the same AnimationDuration key,
                                    // so the preview fade matches the other two editor states.
                                    global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(e4,global::Microsoft.UI.Xaml.Media.Animation.Timeline.DurationProperty,@"AnimationDuration",isThemeResourceExtension:false, isHotReloadSupported:false,context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
                                }
                                ))))
                            }

                        }
                        );
                    }
                    );
                }

                /// <summary>
                /// TemplateEditor hides the actual content and the preview editor through Opacity
                /// 0, not Visibility. Both stay in layout and remain hit-testable. It also shows
                /// the data-context navigation grid and the content overlay, then fades the
                /// template-editor background to 1.
                /// </summary>
                internal void fuu(global::Microsoft.UI.Xaml.VisualState __p1)
                {
                    fff.__nameScope.RegisterName(@"TemplateEditor", __p1);
                    __that.TemplateEditor = __p1;
                    global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
                    {
                        __p1.Name = @"TemplateEditor";
                        __p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
                        {
                            Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._PART_ActualContentSubject, new global::Microsoft.UI.Xaml.PropertyPath(@"Opacity"))
                            ,
                            Value = @"0"
                        }
                        ));
                        __p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
                        {
                            Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._PART_PreviewEditorSubject, new global::Microsoft.UI.Xaml.PropertyPath(@"Opacity"))
                            ,
                            Value = @"0"
                        }
                        ));
                        // Only this state shows the data-context navigation grid, so moving to any
                        // other editor state hides it again.
                        __p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
                        {
                            Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._DataContextNavigationGridSubject, new global::Microsoft.UI.Xaml.PropertyPath(@"Visibility"))
                            ,
                            Value = @"Visible"
                        }
                        ));
                        __p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
                        {
                            Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._PART_ContentOverlaySubject, new global::Microsoft.UI.Xaml.PropertyPath(@"Visibility"))
                            ,
                            Value = @"Visible"
                        }
                        ));
                        // The storyboard is built in the same way as DefaultEditor's. Only the
                        // animated element differs, here reached through
                        // fff._TemplateEditorModeBackgroundSubject.
                        __p1.Storyboard = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.Animation.Storyboard
                        {
                            Children =
                            {
                                (global::Microsoft.UI.Xaml.Media.Animation.Timeline)GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation
                                {
                                    To = 1
                                }
                                ,fil ?? (fil = (e5 =>
                                {
                                    // The animation is stored in __that._component_72 and its
                                    // callback cached in fil. The four component fields, 69 to 72,
                                    // each hold the object passed into its own callback.
                                    __that._component_72 = e5;
                                    global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_72, fff.__nameScope);
                                    global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(e5, "TemplateEditorModeBackground");
                                    global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(e5, fff._TemplateEditorModeBackgroundSubject);
                                    global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(e5, "Opacity");
                                    // This uses the same static AnimationDuration lookup and parse
                                    // context as the other two editor animations, so changing that
                                    // resource changes all three fades together.
                                    global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(e5,global::Microsoft.UI.Xaml.Media.Animation.Timeline.DurationProperty,@"AnimationDuration",isThemeResourceExtension:false, isHotReloadSupported:false,context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
                                }
                                ))))
                            }

                        }
                        );
                    }
                    );
                }
            }
        }
    }
}
