/*
 * Declares a content control that exposes shadow settings as dependency properties: blur radius,
 * spread, X and Y offsets, opacity, an inner flag and a color. The class draws nothing itself. It
 * stores these values so that its template and style can bind to them. Setting DefaultStyleKey
 * makes template lookup use the style keyed on ShadowControl.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Windows.UI;

namespace Uno.UI.HotDesign.Controls;

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
internal class ShadowControl : ContentControl
{
    /// <summary>
    /// This is opaque black: alpha 255 with zero red, green and blue.
    /// </summary>
    private static readonly Color DefaultColor = Color.FromArgb(255, 0, 0, 0);

    /// <summary>
    /// Blur, spread and both offsets are whole numbers that default to 0, so by default there is no
    /// blur, no spread and no displacement.
    /// </summary>
    public static readonly DependencyProperty BlurRadiusProperty =
        DependencyProperty.Register(nameof(BlurRadius), typeof(int), typeof(ShadowControl), new PropertyMetadata(0));

    public static readonly DependencyProperty SpreadProperty =
        DependencyProperty.Register(nameof(Spread), typeof(int), typeof(ShadowControl), new PropertyMetadata(0));

    public static readonly DependencyProperty OffsetXProperty =
        DependencyProperty.Register(nameof(OffsetX), typeof(int), typeof(ShadowControl), new PropertyMetadata(0));

    public static readonly DependencyProperty OffsetYProperty =
        DependencyProperty.Register(nameof(OffsetY), typeof(int), typeof(ShadowControl), new PropertyMetadata(0));

    /// <summary>
    /// Opacity defaults to 0.0. No range is enforced here, so values outside 0 to 1 are stored as
    /// given.
    /// </summary>
    public static readonly DependencyProperty ShadowOpacityProperty =
        DependencyProperty.Register(nameof(ShadowOpacity), typeof(double), typeof(ShadowControl), new PropertyMetadata(0.0));

    /// <summary>
    /// The inner flag defaults to false and is only stored here; the template decides what it
    /// changes.
    /// </summary>
    public static readonly DependencyProperty IsInnerProperty =
        DependencyProperty.Register(nameof(IsInner), typeof(bool), typeof(ShadowControl), new PropertyMetadata(false));

    /// <summary>
    /// The default color is the shared DefaultColor value, so an unset Color reads as opaque black.
    /// </summary>
    public static readonly DependencyProperty ColorProperty =
        DependencyProperty.Register(nameof(Color), typeof(Color), typeof(ShadowControl), new PropertyMetadata(DefaultColor));

    public ShadowControl()
    {
        DefaultStyleKey = typeof(ShadowControl);
    }

    public int BlurRadius
    {
        get => (int)GetValue(BlurRadiusProperty);
        set => SetValue(BlurRadiusProperty, value);
    }

    public int Spread
    {
        get => (int)GetValue(SpreadProperty);
        set => SetValue(SpreadProperty, value);
    }

    public int OffsetX
    {
        get => (int)GetValue(OffsetXProperty);
        set => SetValue(OffsetXProperty, value);
    }

    public int OffsetY
    {
        get => (int)GetValue(OffsetYProperty);
        set => SetValue(OffsetYProperty, value);
    }

    public double ShadowOpacity
    {
        get => (double)GetValue(ShadowOpacityProperty);
        set => SetValue(ShadowOpacityProperty, value);
    }

    public bool IsInner
    {
        get => (bool)GetValue(IsInnerProperty);
        set => SetValue(IsInnerProperty, value);
    }

    public Color Color
    {
        get => (Color)GetValue(ColorProperty);
        set => SetValue(ColorProperty, value);
    }
}
