// Stand-in for Uno.Toolkit.WinUI: ILoadable, ExtendedSplashScreen, Card, ShadowContainer/Shadow/ShadowCollection (shadows are not drawn).
using System.Collections.ObjectModel;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;
using Windows.UI;

namespace Uno.Toolkit
{
    public interface ILoadable
    {
        bool IsExecuting { get; }
        event EventHandler? IsExecutingChanged;
    }
}

namespace Uno.Toolkit.UI
{
    /// <summary>Shows LoadingContent while Source is executing (or not yet set), then its Content.</summary>
    public partial class ExtendedSplashScreen : ContentControl
    {
        const string TemplateXaml = "<ControlTemplate xmlns='http://schemas.microsoft.com/winfx/2006/xaml/presentation' xmlns:x='http://schemas.microsoft.com/winfx/2006/xaml' TargetType='ContentControl'>"
            + "<Grid><ContentPresenter x:Name='ContentPresenter' Content='{TemplateBinding Content}' /><ContentPresenter x:Name='LoadingPresenter' /></Grid></ControlTemplate>";
        ContentPresenter? content, loading;

        public ExtendedSplashScreen()
        {
            HorizontalContentAlignment = HorizontalAlignment.Stretch;
            VerticalContentAlignment = VerticalAlignment.Stretch;
            Template = (ControlTemplate)XamlReader.Load(TemplateXaml);
        }

        public static readonly DependencyProperty LoadingContentProperty = DependencyProperty.Register(nameof(LoadingContent), typeof(object), typeof(ExtendedSplashScreen), new PropertyMetadata(null, (d, _) => ((ExtendedSplashScreen)d).Update()));
        public object? LoadingContent { get => GetValue(LoadingContentProperty); set => SetValue(LoadingContentProperty, value); }

        public static readonly DependencyProperty SourceProperty = DependencyProperty.Register(nameof(Source), typeof(ILoadable), typeof(ExtendedSplashScreen), new PropertyMetadata(null, OnSourceChanged));
        public ILoadable? Source { get => (ILoadable?)GetValue(SourceProperty); set => SetValue(SourceProperty, value); }

        static void OnSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var s = (ExtendedSplashScreen)d;
            if (e.OldValue is ILoadable o) o.IsExecutingChanged -= s.OnExecutingChanged;
            if (e.NewValue is ILoadable n) n.IsExecutingChanged += s.OnExecutingChanged;
            s.Update();
        }

        void OnExecutingChanged(object? sender, EventArgs e) => DispatcherQueue.TryEnqueue(Update);

        protected override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            content = GetTemplateChild("ContentPresenter") as ContentPresenter;
            loading = GetTemplateChild("LoadingPresenter") as ContentPresenter;
            Update();
        }

        void Update()
        {
            if (content == null || loading == null) return;
            var isLoading = Source?.IsExecuting ?? true;
            // With no LoadingContent, this stub shows nothing while loading. The toolkit's
            // ExtendedSplashScreen shows the platform's splash screen instead.
            loading.Content = isLoading ? LoadingContent : null;
            loading.Visibility = isLoading ? Visibility.Visible : Visibility.Collapsed;
            content.Visibility = isLoading ? Visibility.Collapsed : Visibility.Visible;
        }
    }

    /// <summary>A card: header and sub-header, each shown through its template.</summary>
    public partial class Card : ContentControl
    {
        readonly ContentPresenter header = new(), subHeader = new();

        public Card()
        {
            // If a caller sets Content, this panel is replaced and the headers are lost. The
            // toolkit's Card keeps its headers in its template, and its media and supporting
            // content have no counterpart here.
            Content = new StackPanel { Children = { header, subHeader } };
        }

        static DependencyProperty Forward(string name, Type type, Action<Card, object?> apply) =>
            DependencyProperty.Register(name, type, typeof(Card), new PropertyMetadata(null, (d, e) => apply((Card)d, e.NewValue)));

        public static readonly DependencyProperty HeaderContentProperty = Forward(nameof(HeaderContent), typeof(object), (c, v) => c.header.Content = v);
        public object? HeaderContent { get => GetValue(HeaderContentProperty); set => SetValue(HeaderContentProperty, value); }

        public static readonly DependencyProperty HeaderContentTemplateProperty = Forward(nameof(HeaderContentTemplate), typeof(DataTemplate), (c, v) => c.header.ContentTemplate = (DataTemplate?)v);
        public DataTemplate? HeaderContentTemplate { get => (DataTemplate?)GetValue(HeaderContentTemplateProperty); set => SetValue(HeaderContentTemplateProperty, value); }

        public static readonly DependencyProperty SubHeaderContentProperty = Forward(nameof(SubHeaderContent), typeof(object), (c, v) => c.subHeader.Content = v);
        public object? SubHeaderContent { get => GetValue(SubHeaderContentProperty); set => SetValue(SubHeaderContentProperty, value); }

        public static readonly DependencyProperty SubHeaderContentTemplateProperty = Forward(nameof(SubHeaderContentTemplate), typeof(DataTemplate), (c, v) => c.subHeader.ContentTemplate = (DataTemplate?)v);
        public DataTemplate? SubHeaderContentTemplate { get => (DataTemplate?)GetValue(SubHeaderContentTemplateProperty); set => SetValue(SubHeaderContentTemplateProperty, value); }
    }

    /// <summary>Hosts its content; the shadows are kept but not drawn.</summary>
    public partial class ShadowContainer : ContentControl
    {
        public ShadowCollection Shadows { get; set; } = new();
    }

    public partial class ShadowCollection : ObservableCollection<Shadow>
    {
    }

    public partial class Shadow : DependencyObject
    {
        static DependencyProperty Reg<T>(string name, T def) => DependencyProperty.Register(name, typeof(T), typeof(Shadow), new PropertyMetadata(def));

        public static readonly DependencyProperty OpacityProperty = Reg(nameof(Opacity), 1.0);
        public double Opacity { get => (double)GetValue(OpacityProperty); set => SetValue(OpacityProperty, value); }
        public static readonly DependencyProperty BlurRadiusProperty = Reg(nameof(BlurRadius), 0.0);
        public double BlurRadius { get => (double)GetValue(BlurRadiusProperty); set => SetValue(BlurRadiusProperty, value); }
        public static readonly DependencyProperty OffsetXProperty = Reg(nameof(OffsetX), 0.0);
        public double OffsetX { get => (double)GetValue(OffsetXProperty); set => SetValue(OffsetXProperty, value); }
        public static readonly DependencyProperty OffsetYProperty = Reg(nameof(OffsetY), 0.0);
        public double OffsetY { get => (double)GetValue(OffsetYProperty); set => SetValue(OffsetYProperty, value); }
        public static readonly DependencyProperty SpreadProperty = Reg(nameof(Spread), 0.0);
        public double Spread { get => (double)GetValue(SpreadProperty); set => SetValue(SpreadProperty, value); }
        public static readonly DependencyProperty IsInnerProperty = Reg(nameof(IsInner), false);
        public bool IsInner { get => (bool)GetValue(IsInnerProperty); set => SetValue(IsInnerProperty, value); }
        public static readonly DependencyProperty ColorProperty = Reg(nameof(Color), default(Color));
        public Color Color { get => (Color)GetValue(ColorProperty); set => SetValue(ColorProperty, value); }
    }
}
