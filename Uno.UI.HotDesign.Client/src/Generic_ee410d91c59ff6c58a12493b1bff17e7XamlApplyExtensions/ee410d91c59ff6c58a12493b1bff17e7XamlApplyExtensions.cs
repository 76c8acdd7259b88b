/*
 * Declares seven internal void delegate types that carry no state; each takes either no argument
 * or a single XAML object: a ColumnDefinition, StateTrigger, Button, Grid or Border. Each is only
 * a signature, so a method must match its parameter list exactly to be wrapped by it.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.Data;
using global::System.Linq;
using global::System.Text;
using global::System.Text.RegularExpressions;
using global::System.Windows.Input;
using global::System.Diagnostics.CodeAnalysis;
using global::Windows.UI;
using global::Windows.UI.Text;
using global::Windows.System;
using global::Microsoft.UI.Xaml;
using global::Microsoft.UI.Xaml.Controls;
using global::Microsoft.UI.Xaml.Controls.Primitives;
using global::Microsoft.UI.Xaml.Data;
using global::Microsoft.UI.Xaml.Markup;
using global::Microsoft.UI.Xaml.Media;
using global::Microsoft.UI.Xaml.Media.Animation;
using Uno;
using Uno.Disposables;
using Uno.Extensions;
using Uno.Foundation.Logging;
using Uno.UI;
using Uno.UI.Extensions;
using Uno.UI.Xaml;
using Uno.UI.Xaml.Controls;

namespace Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions
{
    internal delegate void XamlApplyHandler0();
    internal delegate void XamlApplyHandler12(global::Microsoft.UI.Xaml.Controls.ColumnDefinition __p1);
    internal delegate void XamlApplyHandler13(global::Microsoft.UI.Xaml.StateTrigger __p1);
    /// <summary>
    /// This takes the same StateTrigger as XamlApplyHandler13, but it is a separate delegate type.
    /// C# gives no implicit conversion between the two, so an instance of one cannot be passed
    /// where the other is expected.
    /// </summary>
    internal delegate void XamlApplyHandler33(Microsoft.UI.Xaml.StateTrigger __p1);
    internal delegate void XamlApplyHandler5(global::Microsoft.UI.Xaml.Controls.Button __p1);
    internal delegate void XamlApplyHandler7(Microsoft.UI.Xaml.Controls.Grid __p1);
    internal delegate void XamlApplyHandler8(Microsoft.UI.Xaml.Controls.Border __p1);
}
