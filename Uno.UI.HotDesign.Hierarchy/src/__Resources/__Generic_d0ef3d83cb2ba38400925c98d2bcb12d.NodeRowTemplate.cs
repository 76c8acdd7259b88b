/*
 * Builds one row of a hierarchy tree view and keeps handles on its parts so they can be refreshed
 * later. Build nests every element inside its parent's initializer and passes each through the
 * XamlApply helper with a handler taken from this instance. It then wires the root's Loading and
 * Unloaded events, gives the root a name scope if it has none, and ties this builder's lifetime to
 * the root. Named elements and visual states are read and written through typed properties backed
 * by subjects, and eighteen numbered components through properties backed by holders. Every
 * Loading of the root runs __UpdateBindingsAndResources, which walks all eighteen components in
 * index order.
 */
namespace Uno.UI.HotDesign.Hierarchy.__Resources
{
	internal partial class __Generic_d0ef3d83cb2ba38400925c98d2bcb12d
	{
		public partial class __ResDicΞ5_StyΞ1_Set_ValΞ0_ConTemΞ0_GriΞ0_SeaConConΞ0_GriΞ2_TreVie_IteTemΞ0_DatTemΞ0_TreVieIte_ConTemΞ0_DatTem
		{
			/// <summary>
			/// Builds one tree item per node. The root Grid stacks the label row, the tip and three
			/// insertion markers in the same cell, so the markers overlay the label. The names
			/// registered here are the ones the visual states target.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(global::System.Object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings )
			{
				// The handlers are created from this captured instance, so every named element
				// lands in this instance's fields.
				var __that = this;
				// The parameter has the same name as the field, so the this qualifier is what
				// sends the value to the field; without it the parameter would only be assigned to
				// itself.
				this.__ResourceOwner_1 = __ResourceOwner_1;
				// This local is the same object as this. The root built below is stored through it
				// into the __rootInstance field, which the rest of Build then tests, wires up and
				// returns.
				global::Uno.UI.HotDesign.Hierarchy.__Resources.__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.__ResDicΞ5_StyΞ1_Set_ValΞ0_ConTemΞ0_GriΞ0_SeaConConΞ0_GriΞ2_TreVie_IteTemΞ0_DatTemΞ0_TreVieIte_ConTemΞ0_DatTem __firstGenElementInstance = this;

				// Each element is built with IsParsing set, then passed through XamlApply with a
				// handler that assigns it to its named field and finishes setup. Children are
				// created inside their parent's initializer, so inner handlers run before outer
				// ones.
				__firstGenElementInstance.__rootInstance = GlobalStaticResources.__PreserveProperties( global::Uno.UI.HotDesign.Hierarchy.__Resources.Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid(){
					// IsParsing stays on while properties are set, so property changes made during
					// construction are treated as template setup, not as user changes.
					IsParsing = true,
						Children =
						{
							GlobalStaticResources.__PreserveProperties( global::Uno.UI.HotDesign.Hierarchy.__Resources.Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid(){
								// The label row has two columns: an Auto column for the
								// missing-markup badge and a Star column for the icon and text.
								// Long names are trimmed by the Star column instead of pushing the
								// badge out of view.
								IsParsing = true,
									Name = "RootNodeLabel" ,
									ColumnDefinitions =
									{
										new global::Microsoft.UI.Xaml.Controls.ColumnDefinition(){ Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto) },
										new global::Microsoft.UI.Xaml.Controls.ColumnDefinition(){ Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star) },
									},
									Children =
									{
										GlobalStaticResources.__PreserveProperties( global::Uno.UI.HotDesign.Hierarchy.__Resources.Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(new global::Microsoft.UI.Xaml.Controls.Border(){
											// The badge border starts collapsed and transparent. A
											// visual state shows it; nothing in this build does.
											IsParsing = true,
												Name = "NotSetBorder" ,
												HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
												Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent),
												VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch,
												Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
												Margin = new global::Microsoft.UI.Xaml.Thickness(2,0),
												Child = GlobalStaticResources.__PreserveProperties( global::Uno.UI.HotDesign.Hierarchy.__Resources.Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(new global::Microsoft.UI.Xaml.Controls.InfoBadge(){
													// The badge is a 4 by 4 dot, centered vertically and
													// pinned to the left inside the stretched border.
													// The border's margin of 2,0 adds 2 px on its left
													// and right. A collapsed element takes no layout
													// space, so while the border stays collapsed neither
													// the dot nor those margins cost the row any width.
													IsParsing = true,
														Height = 4,
														Width = 4,
														VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
														HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Left
												}, new global::Uno.UI.HotDesign.Hierarchy.__Resources.Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler35(__that.__ApplyNotSetBadge)))
										}, new global::Uno.UI.HotDesign.Hierarchy.__Resources.Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler13(__that.__ApplyNotSetBorder))),
										GlobalStaticResources.__PreserveProperties( global::Uno.UI.HotDesign.Hierarchy.__Resources.Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid(){
											// This unnamed grid repeats the Auto-plus-Star column
											// split inside the label row. Its margin of 12,0,8,0
											// insets its content 12 px from the left and 8 px from
											// the right of the cell it is given.
											IsParsing = true,
												ColumnDefinitions =
												{
													new global::Microsoft.UI.Xaml.Controls.ColumnDefinition(){ Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto) },
													new global::Microsoft.UI.Xaml.Controls.ColumnDefinition(){ Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star) },
												},
												Margin = new global::Microsoft.UI.Xaml.Thickness(12,0,8,0),
												Children =
												{
													GlobalStaticResources.__PreserveProperties( global::Uno.UI.HotDesign.Hierarchy.__Resources.Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(new global::Microsoft.UI.Xaml.Controls.PathIcon(){
														// The icon starts collapsed, so by default the row
														// shows text only, and the 12 px margin of the
														// enclosing grid is the whole indent before the
														// text. When the icon is shown, its 8 px right
														// margin keeps a gap between it and what follows.
														IsParsing = true,
															Name = "UserControlLeadingIcon" ,
															VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
															Margin = new global::Microsoft.UI.Xaml.Thickness(0,0,8,0),
															Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed
													}, new global::Uno.UI.HotDesign.Hierarchy.__Resources.Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler11(__that.__ApplyUserControlLeadingIcon))),
													GlobalStaticResources.__PreserveProperties( global::Uno.UI.HotDesign.Hierarchy.__Resources.Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock(){
														// The label text is three Runs in this order: a
														// prefix bound to DisplayNamePrefix, a middle Run
														// set up by __ApplyDisplayNameRun, and a suffix
														// bound to DisplayNameSuffix. NoWrap keeps
														// everything on one line, and CharacterEllipsis cuts
														// it with an ellipsis at the end when it is too
														// wide, so a long suffix disappears first. The 2 px
														// top margin moves the text slightly down from its
														// centered position.
														IsParsing = true,
															Name = "NodeLabel" ,
															Inlines =
															{
																GlobalStaticResources.__PreserveProperties( global::Uno.UI.HotDesign.Hierarchy.__Resources.Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(new global::Microsoft.UI.Xaml.Documents.Run(), new global::Uno.UI.HotDesign.Hierarchy.__Resources.Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler26((__p1) => {__p1.SetBinding(global::Microsoft.UI.Xaml.Documents.Run.TextProperty,new global::Microsoft.UI.Xaml.Data.Binding(){
																// The binding has only a Path, with no Source or
																// ElementName, so DisplayNamePrefix is looked up on
																// the DataContext that the Run inherits through its
																// TextBlock.
																Path = "DisplayNamePrefix", 
															});} ))),
																GlobalStaticResources.__PreserveProperties( global::Uno.UI.HotDesign.Hierarchy.__Resources.Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(new global::Microsoft.UI.Xaml.Documents.Run(), new global::Uno.UI.HotDesign.Hierarchy.__Resources.Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler26(__that.__ApplyDisplayNameRun))),
																GlobalStaticResources.__PreserveProperties( global::Uno.UI.HotDesign.Hierarchy.__Resources.Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(new global::Microsoft.UI.Xaml.Documents.Run(), new global::Uno.UI.HotDesign.Hierarchy.__Resources.Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler26((__p1) => {__p1.SetBinding(global::Microsoft.UI.Xaml.Documents.Run.TextProperty,new global::Microsoft.UI.Xaml.Data.Binding(){
																// Inlines are drawn in collection order, so moving
																// this Run earlier in the list would show the suffix
																// before the name.
																Path = "DisplayNameSuffix", 
															});} )))
															},
															Margin = new global::Microsoft.UI.Xaml.Thickness(0,2,0,0),
															VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
															TextTrimming = global::Microsoft.UI.Xaml.TextTrimming.CharacterEllipsis,
															TextWrapping = global::Microsoft.UI.Xaml.TextWrapping.NoWrap
													},new global::Uno.UI.HotDesign.Hierarchy.__Resources.Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler14(__that.__ApplyNodeLabel)))
												}
										}, new global::Uno.UI.HotDesign.Hierarchy.__Resources.Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler9((__p1) => {
											// The base URI is set before CreationComplete, so
											// relative resource paths resolve when the element
											// finishes its setup.
											global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
											// Column 1 is the Star column of RootNodeLabel, so
											// this inner grid gets the width that the Auto badge
											// column leaves over. The grid has no name, so it is
											// finished by this inline handler and not by one of
											// this instance's __Apply methods.
											global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
											__p1.CreationComplete();
										})))
									}
							}, new global::Uno.UI.HotDesign.Hierarchy.__Resources.Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler9(__that.__ApplyRootNodeLabel))),
							GlobalStaticResources.__PreserveProperties( global::Uno.UI.HotDesign.Hierarchy.__Resources.Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(new global::Microsoft.UI.Xaml.Controls.TeachingTip(){
								// The Subtitle is a fixed string, not a binding, so every row
								// shows the same text. IsOpen is not set, so the tip starts
								// closed. PreferredPlacement Right asks for the tip beside the
								// row, and TailVisibility Auto leaves the tail to the control's
								// own placement.
								IsParsing = true,
									Name = "TeachingTipHierarchyView" ,
									Subtitle = "XAML is missing for this element",
									TailVisibility = global::Microsoft.UI.Xaml.Controls.TeachingTipTailVisibility.Auto,
									PreferredPlacement = global::Microsoft.UI.Xaml.Controls.TeachingTipPlacementMode.Right
							}, new global::Uno.UI.HotDesign.Hierarchy.__Resources.Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler36(__that.__ApplyTeachingTip))),
							GlobalStaticResources.__PreserveProperties( global::Uno.UI.HotDesign.Hierarchy.__Resources.Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(new global::Microsoft.UI.Xaml.Controls.Border(){
								// With no child and only a 2 px bottom border, this Border
								// measures 2 px tall. Top alignment places that line along the top
								// edge of the row, indented 8 px from the left, and it starts
								// collapsed.
								IsParsing = true,
									Name = "InsertBeforeAdorner" ,
									VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top,
									Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
									BorderThickness = new global::Microsoft.UI.Xaml.Thickness(0,0,0,2),
									Margin = new global::Microsoft.UI.Xaml.Thickness(8,0,0,0)
							}, new global::Uno.UI.HotDesign.Hierarchy.__Resources.Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler13(__that.__ApplyInsertBeforeAdorner))),
							GlobalStaticResources.__PreserveProperties( global::Uno.UI.HotDesign.Hierarchy.__Resources.Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(new global::Microsoft.UI.Xaml.Controls.Border(){
								// This marker is the same 2 px line with the same 8 px indent as
								// InsertBeforeAdorner, but it is bottom-aligned. The two markers
								// differ only in which edge of the row they mark.
								IsParsing = true,
									Name = "InsertAfterAdorner" ,
									VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Bottom,
									Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
									BorderThickness = new global::Microsoft.UI.Xaml.Thickness(0,0,0,2),
									Margin = new global::Microsoft.UI.Xaml.Thickness(8,0,0,0)
							}, new global::Uno.UI.HotDesign.Hierarchy.__Resources.Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler13(__that.__ApplyInsertAfterAdorner))),
							GlobalStaticResources.__PreserveProperties( global::Uno.UI.HotDesign.Hierarchy.__Resources.Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(new global::Microsoft.UI.Xaml.Controls.Border(){
								// This marker also sits on the bottom edge, like
								// InsertAfterAdorner, but is indented 24 px, which is 16 px
								// further in. In this build that indent is the only visual
								// difference between the two bottom markers, so keep their margins
								// distinct when changing either one.
								IsParsing = true,
									Name = "InsertAsChildAdorner" ,
									VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Bottom,
									Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
									BorderThickness = new global::Microsoft.UI.Xaml.Thickness(0,0,0,2),
									Margin = new global::Microsoft.UI.Xaml.Thickness(24,0,0,0)
							}, new global::Uno.UI.HotDesign.Hierarchy.__Resources.Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler13(__that.__ApplyInsertAsChildAdorner)))
						}
					}, new global::Uno.UI.HotDesign.Hierarchy.__Resources.Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler9(__that.__ApplyRoot)));
				// Loading and Unloaded are hooked only when the root is a FrameworkElement. Any
				// other root still gets the name scope and object reference below, but never
				// refreshes resource bindings.
				if(__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement __fwElement_s)
				{
					// Resource bindings are refreshed on Loading, not at build time. Each time the
					// item is loaded, theme or resource changes made while it was detached are
					// picked up before it is shown.
					__fwElement_s.Loading += __UpdateBindingsAndResources;
					// Neither subscription is removed anywhere in this code. Loading therefore
					// runs __UpdateBindingsAndResources on every load of the same root, not only
					// the first, and each Unloaded calls the empty __StopTracking.
					__fwElement_s.Unloaded += __StopTracking;
				}
				// If the root is null, all the attachment below is skipped and Build returns null.
				if(__rootInstance != null)
				{
					// An existing name scope on the root is kept as is. Only a root without one
					// gets this template's scope and becomes its owner, so names resolve against a
					// single scope.
					if(global::Microsoft.UI.Xaml.NameScope.GetNameScope(__rootInstance) == null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__rootInstance, __nameScope);
						__nameScope.Owner = __rootInstance;
					}
					// The root holds a reference back to this builder. Handlers and name lookups
					// bound to this instance then live as long as the built tree does.
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(__rootInstance, this);
				}
				// __rootInstance is overwritten on each call, so if Build runs twice on one
				// instance, both the field and the returned value refer to the second tree.
				return __rootInstance;
			}
			/// <summary>
			/// The component properties store their element in a holder instead of a field. Access
			/// goes through that holder's Instance and is cast back to the element's type on read.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.InfoBadge _component_0
			{
				get
				{
					// The cast runs on every read. A null Instance casts to null without error. An
					// object of another type throws InvalidCastException here, not at the moment
					// it was stored.
					return (global::Microsoft.UI.Xaml.Controls.InfoBadge)this._component_0_Holder.Instance;
				}
				set
				{
					// The setter stores the value with no type check, so a wrong type only
					// surfaces at the next read, for example inside __UpdateBindingsAndResources.
					this._component_0_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.PathIcon _component_1
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.PathIcon)this._component_1_Holder.Instance;
				}
				set
				{
					this._component_1_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Documents.Run _component_2
			{
				get
				{
					// This is the only component slot whose type is not a FrameworkElement, and it
					// is the one component whose refresh call passes a second argument.
					return (global::Microsoft.UI.Xaml.Documents.Run)this._component_2_Holder.Instance;
				}
				set
				{
					this._component_2_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_3
			{
				get
				{
					// _component_3 is used twice in __UpdateBindingsAndResources: once as the
					// owner argument for _component_2 and once in a refresh call of its own.
					return (global::Microsoft.UI.Xaml.Controls.TextBlock)this._component_3_Holder.Instance;
				}
				set
				{
					this._component_3_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.TeachingTip _component_4
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.TeachingTip)this._component_4_Holder.Instance;
				}
				set
				{
					this._component_4_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.Border _component_5
			{
				get
				{
					// Components 5, 6 and 7 are all typed Border, so if their contents were
					// swapped, the casts would still pass without any error.
					return (global::Microsoft.UI.Xaml.Controls.Border)this._component_5_Holder.Instance;
				}
				set
				{
					this._component_5_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.Border _component_6
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Border)this._component_6_Holder.Instance;
				}
				set
				{
					this._component_6_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.Border _component_7
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Border)this._component_7_Holder.Instance;
				}
				set
				{
					this._component_7_Holder.Instance = value;
				}
			}
			/// <summary>
			/// Components 8 to 17 are Setters. They are refreshed on Loading with the rest, so
			/// setter values that come from resources also follow resource changes.
			/// </summary>
			private global::Microsoft.UI.Xaml.Setter _component_8
			{
				get
				{
					// A Setter is not a UI element and has no Loading event of its own. These
					// slots are refreshed only through the root's Loading handler.
					return (global::Microsoft.UI.Xaml.Setter)this._component_8_Holder.Instance;
				}
				set
				{
					this._component_8_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Setter _component_9
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Setter)this._component_9_Holder.Instance;
				}
				set
				{
					this._component_9_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Setter _component_10
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Setter)this._component_10_Holder.Instance;
				}
				set
				{
					this._component_10_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Setter _component_11
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Setter)this._component_11_Holder.Instance;
				}
				set
				{
					this._component_11_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Setter _component_12
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Setter)this._component_12_Holder.Instance;
				}
				set
				{
					this._component_12_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Setter _component_13
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Setter)this._component_13_Holder.Instance;
				}
				set
				{
					this._component_13_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Setter _component_14
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Setter)this._component_14_Holder.Instance;
				}
				set
				{
					this._component_14_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Setter _component_15
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Setter)this._component_15_Holder.Instance;
				}
				set
				{
					this._component_15_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Setter _component_16
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Setter)this._component_16_Holder.Instance;
				}
				set
				{
					this._component_16_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Setter _component_17
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Setter)this._component_17_Holder.Instance;
				}
				set
				{
					this._component_17_Holder.Instance = value;
				}
			}
			/// <summary>
			/// Named elements and states are kept in subjects. A lookup returns whatever instance
			/// the subject currently holds and casts it to the expected type.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.Border InsertAfterAdorner
			{
				get
				{
					// These properties follow the same null and cast rules as the component
					// properties. Each of the eight element-typed properties here has the same
					// name as a Name value assigned in Build.
					return (global::Microsoft.UI.Xaml.Controls.Border)this._InsertAfterAdornerSubject.ElementInstance;
				}
				set
				{
					this._InsertAfterAdornerSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState InsertAfterState
			{
				get
				{
					// The state properties use the same subject pattern, typed as VisualState.
					// Build creates no VisualState, so nothing in it fills any of these nine
					// slots.
					return (global::Microsoft.UI.Xaml.VisualState)this._InsertAfterStateSubject.ElementInstance;
				}
				set
				{
					this._InsertAfterStateSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.Border InsertAsChildAdorner
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Border)this._InsertAsChildAdornerSubject.ElementInstance;
				}
				set
				{
					this._InsertAsChildAdornerSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState InsertAsChildState
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)this._InsertAsChildStateSubject.ElementInstance;
				}
				set
				{
					this._InsertAsChildStateSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.Border InsertBeforeAdorner
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Border)this._InsertBeforeAdornerSubject.ElementInstance;
				}
				set
				{
					this._InsertBeforeAdornerSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState InsertBeforeState
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)this._InsertBeforeStateSubject.ElementInstance;
				}
				set
				{
					this._InsertBeforeStateSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState IsInTemplateAndReadOnlyState
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)this._IsInTemplateAndReadOnlyStateSubject.ElementInstance;
				}
				set
				{
					this._IsInTemplateAndReadOnlyStateSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState IsInTemplateState
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)this._IsInTemplateStateSubject.ElementInstance;
				}
				set
				{
					this._IsInTemplateStateSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState IsReadOnly
			{
				get
				{
					// IsReadOnly and IsUserControl hold VisualState objects, not booleans. Reading
					// either one gives a state or null, never a true or false flag.
					return (global::Microsoft.UI.Xaml.VisualState)this._IsReadOnlySubject.ElementInstance;
				}
				set
				{
					this._IsReadOnlySubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState IsTeachingTipDisplayedState
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)this._IsTeachingTipDisplayedStateSubject.ElementInstance;
				}
				set
				{
					this._IsTeachingTipDisplayedStateSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState IsUserControl
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)this._IsUserControlSubject.ElementInstance;
				}
				set
				{
					this._IsUserControlSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.TextBlock NodeLabel
			{
				get
				{
					// NodeLabel is the TextBlock whose three Runs make up the displayed name, and
					// it is trimmed to one line with an ellipsis.
					return (global::Microsoft.UI.Xaml.Controls.TextBlock)this._NodeLabelSubject.ElementInstance;
				}
				set
				{
					this._NodeLabelSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.Border NotSetBorder
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Border)this._NotSetBorderSubject.ElementInstance;
				}
				set
				{
					this._NotSetBorderSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState NotSetState
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)this._NotSetStateSubject.ElementInstance;
				}
				set
				{
					this._NotSetStateSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.Grid RootNodeLabel
			{
				get
				{
					// RootNodeLabel is the two-column label grid. Its children are NotSetBorder
					// and the unnamed grid that holds the icon and the text.
					return (global::Microsoft.UI.Xaml.Controls.Grid)this._RootNodeLabelSubject.ElementInstance;
				}
				set
				{
					this._RootNodeLabelSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.TeachingTip TeachingTipHierarchyView
			{
				get
				{
					// TeachingTipHierarchyView is the tip that sits next to the label row in the
					// root grid's single cell.
					return (global::Microsoft.UI.Xaml.Controls.TeachingTip)this._TeachingTipHierarchyViewSubject.ElementInstance;
				}
				set
				{
					this._TeachingTipHierarchyViewSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.PathIcon UserControlLeadingIcon
			{
				get
				{
					// Build creates this icon collapsed, so until its Visibility changes, this
					// property returns an element that takes no layout space.
					return (global::Microsoft.UI.Xaml.Controls.PathIcon)this._UserControlLeadingIconSubject.ElementInstance;
				}
				set
				{
					this._UserControlLeadingIconSubject.ElementInstance = value;
				}
			}
			/// <summary>
			/// The signature matches the Loading event, and neither argument is read. Each slot is
			/// refreshed by its own call in index order. If a slot holds an object of the wrong
			/// type, its getter throws, and the calls after it do not run on that load.
			/// </summary>
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
				// The Run is updated together with its owning TextBlock. A Run is not a
				// FrameworkElement, so its resource bindings resolve through the TextBlock that
				// contains it.
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_2, _component_3);
				// The TextBlock is refreshed on its own right after the call that passes it as the
				// Run's owner.
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_3);
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_4);
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_5);
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_6);
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_7);
				// The Setter slots come last, after every element slot has been refreshed.
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_8);
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_9);
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_10);
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_11);
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_12);
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_13);
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_14);
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_15);
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_16);
				// _component_17 is the last slot. A component added later needs its own line here,
				// or it is never refreshed when the root loads.
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_17);
			}
			/// <summary>
			/// Unloaded is subscribed to this handler, but it takes no action.
			/// </summary>
			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}
		}
	}
}
