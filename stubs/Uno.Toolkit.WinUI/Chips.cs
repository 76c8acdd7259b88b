// Stand-in for Uno.Toolkit.WinUI's ChipGroup, Chip, ChipItemEventArgs and ChipSelectionMode (used by the designer's chat window, Uno.UI.HotDesign.Chat).
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Markup;

namespace Uno.Toolkit.UI
{
    public enum ChipSelectionMode { None, Single, SingleOrNone, Multiple }

    public class ChipItemEventArgs : EventArgs
    {
        public ChipItemEventArgs(object? item) => Item = item;
        public object? Item { get; }
    }

    /// <summary>A toggle button with an optional remove button (shown when CanRemove).</summary>
    public partial class Chip : ToggleButton
    {
        const string TemplateXaml = "<ControlTemplate xmlns='http://schemas.microsoft.com/winfx/2006/xaml/presentation' xmlns:x='http://schemas.microsoft.com/winfx/2006/xaml' TargetType='ToggleButton'>"
            + "<Border Background='{TemplateBinding Background}' BorderBrush='{TemplateBinding BorderBrush}' BorderThickness='1' CornerRadius='8' Padding='8,2'>"
            + "<StackPanel Orientation='Horizontal' Spacing='4'><ContentPresenter Content='{TemplateBinding Content}' ContentTemplate='{TemplateBinding ContentTemplate}' />"
            + "<Button x:Name='RemoveButton' Content='&#x2715;' Padding='2,0' Visibility='Collapsed' /></StackPanel></Border></ControlTemplate>";
        Button? removeButton;

        /// <summary>
        /// The template is fixed in code, so the toolkit's themed Chip styles are not applied to
        /// chips in this stub.
        /// </summary>
        public Chip() => Template = (ControlTemplate)XamlReader.Load(TemplateXaml);

        public static readonly DependencyProperty CanRemoveProperty = DependencyProperty.Register(nameof(CanRemove), typeof(bool), typeof(Chip), new PropertyMetadata(false, (d, _) => ((Chip)d).UpdateRemoveButton()));
        public bool CanRemove { get => (bool)GetValue(CanRemoveProperty); set => SetValue(CanRemoveProperty, value); }

        public event RoutedEventHandler? RemoveClicked;

        protected override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            if (removeButton is not null) removeButton.Click -= OnRemoveClick;
            removeButton = GetTemplateChild("RemoveButton") as Button;
            if (removeButton is not null) removeButton.Click += OnRemoveClick;
            UpdateRemoveButton();
        }

        void OnRemoveClick(object sender, RoutedEventArgs e) => RemoveClicked?.Invoke(this, e);

        void UpdateRemoveButton()
        {
            if (removeButton is not null) removeButton.Visibility = CanRemove ? Visibility.Visible : Visibility.Collapsed;
        }
    }

    /// <summary>Items shown as chips; raises ItemClick when a chip is clicked and ItemRemoved when its remove button is clicked.</summary>
    public partial class ChipGroup : ItemsControl
    {
        public static readonly DependencyProperty SelectionModeProperty = DependencyProperty.Register(nameof(SelectionMode), typeof(ChipSelectionMode), typeof(ChipGroup), new PropertyMetadata(ChipSelectionMode.None));
        public ChipSelectionMode SelectionMode { get => (ChipSelectionMode)GetValue(SelectionModeProperty); set => SetValue(SelectionModeProperty, value); }

        public static readonly DependencyProperty CanRemoveProperty = DependencyProperty.Register(nameof(CanRemove), typeof(bool), typeof(ChipGroup), new PropertyMetadata(false));
        public bool CanRemove { get => (bool)GetValue(CanRemoveProperty); set => SetValue(CanRemoveProperty, value); }

        public event EventHandler<ChipItemEventArgs>? ItemClick;
        public event EventHandler<ChipItemEventArgs>? ItemRemoved;

        protected override DependencyObject GetContainerForItemOverride() => new Chip();

        protected override bool IsItemItsOwnContainerOverride(object item) => item is Chip;

        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            base.PrepareContainerForItemOverride(element, item);
            if (element is Chip chip && !ReferenceEquals(chip, item))
            {
                chip.CanRemove = CanRemove;
                chip.Click += (_, _) =>
                {
                    // Single, SingleOrNone and Multiple are not enforced here: other chips stay
                    // checked and no selected item is kept, unlike the toolkit's ChipGroup, which
                    // applies its selection mode.
                    if (SelectionMode == ChipSelectionMode.None) chip.IsChecked = false;
                    ItemClick?.Invoke(this, new ChipItemEventArgs(item));
                };
                chip.RemoveClicked += (_, _) => ItemRemoved?.Invoke(this, new ChipItemEventArgs(item));
            }
        }
    }
}
