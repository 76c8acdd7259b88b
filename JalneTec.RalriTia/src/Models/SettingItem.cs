// A row of a settings list (Settings and Fixture control pages): a header, a read-only value, a 0..1 value edited in percent
// or by choice, or an action. Command edits or runs it.
using System.Linq.Expressions;
using System.Reactive.Subjects;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Uno.Extensions.Navigation;

namespace JalneTec.RalriTia.Models;

public class SettingItem : ObservableObject, IDisposable
{
    public enum SettingItemTypes { Normal, Text, Info, Header, Action, ActionDanger }

    readonly Func<string?> display;
    readonly Func<bool>? isEnable;
    readonly Subject<string?> valueChanged = new();

    SettingItem(SettingItemTypes type, string key, Func<string?> display, Func<SettingItem, Task>? edit = null, Func<bool>? isEnable = null, Symbol? icon = null)
    {
        (Type, Key, this.display, this.isEnable, Icon) = (type, key, display, isEnable, icon ?? Symbol.Setting);
        Command = new AsyncRelayCommand(async () =>
        {
            if (edit == null || !IsEnabled) return;
            await edit(this);
            RefreshValue();
            valueChanged.OnNext(Value);
            RefreshAllValues?.Invoke();
        });
    }

    public SettingItemTypes Type { get; }
    public string Key { get; }
    public string? Value => display();
    public Symbol Icon { get; }
    public bool IsEnabled => isEnable?.Invoke() ?? true;
    public ICommand Command { get; }

    /// <summary>Re-read on every 100 ms tick of the settings page (live values).</summary>
    public bool AutoUpdate { get; set; }

    /// <summary>Set by the page: refreshes all items of the list after this one changed.</summary>
    public Action? RefreshAllValues { get; set; }

    public IObservable<string?> ValueChanged => valueChanged;

    public void RefreshValue()
    {
        OnPropertyChanged(nameof(Value));
        OnPropertyChanged(nameof(IsEnabled));
    }

    public void Dispose() => valueChanged.Dispose();

    public static SettingItem CreateHeader(string key) => new(SettingItemTypes.Header, key, () => null);

    public static SettingItem CreateInfo(string key, Func<string?> getter) => new(SettingItemTypes.Info, key, getter);

    /// <summary>A property of target; setter (or else the property itself) takes each value entered.</summary>
    public static SettingItem Create<T>(INavigator navigator, string key, T target, Expression<Func<T, double>> propExpression,
        Func<double, SettingItem, string>? customDisplayFormat = null, Action<double, object>? setter = null, Action<object>? customDialogCreator = null)
    {
        var getter = propExpression.Compile();
        var property = (System.Reflection.PropertyInfo)((MemberExpression)propExpression.Body).Member;
        setter ??= (v, _) => property.SetValue(target, v);
        return Create(navigator, key, () => getter(target), v => setter(v, null!), null, customDisplayFormat, null, setter, customDialogCreator);
    }

    /// <summary>A value from getter: with inputOptions chosen from a list, else entered as 0..100 %; setterAction sees each value
    /// while the dialog is open, setter the value confirmed.</summary>
    public static SettingItem Create(INavigator navigator, string key, Func<double> getter, Action<double> setter, IList<InputOption>? inputOptions = null,
        Func<double, SettingItem, string>? customDisplayFormat = null, Func<bool>? isEnable = null, Action<double, object>? setterAction = null,
        Action<object>? customDialogCreator = null)
    {
        SettingItem? item = null;
        string Display()
        {
            var v = getter();
            return customDisplayFormat != null ? customDisplayFormat(v, item!) : inputOptions?.FirstOrDefault(o => Equals(o.Value, v))?.Text ?? v.ToString();
        }
        item = new SettingItem(SettingItemTypes.Normal, key, Display, async _ =>
        {
            if (inputOptions != null)
            {
                var choice = new InputChoiceModel { Title = key, Options = inputOptions, DefaultOption = inputOptions.FirstOrDefault(o => Equals(o.Value, getter())) };
                customDialogCreator?.Invoke(choice);
                if ((await navigator.NavigateRouteForResultAsync<InputOption>(item!, "InputChoice", data: choice).AsResult()).IsSome(out var option) && option.Value is double d)
                {
                    setterAction?.Invoke(d, choice);
                    setter(d);
                }
                return;
            }
            var model = new InputIntegerModel { Title = key, InitialValue = (int)Math.Round(getter() * 100), MinValue = 0, MaxValue = 100, Units = "%" };
            model.RealtimeUpdateAction = i => { if (i != null) (setterAction ?? ((v, _) => setter(v)))(i.Value / 100.0, model); };
            customDialogCreator?.Invoke(model);
            if ((await navigator.NavigateRouteForResultAsync<int?>(item!, "InputInteger", data: model).AsResult()).IsSome(out var value) && value is int v)
                setter(v / 100.0);
        }, isEnable);
        return item;
    }

    /// <summary>A button row that runs actionAsync with the sender and the item.</summary>
    public static SettingItem CreateAction(INavigator navigator, string key, Func<object, SettingItem, Task> actionAsync, Symbol? icon = null,
        SettingItemTypes style = SettingItemTypes.Action)
        => new(style, key, () => null, item => actionAsync(navigator, item), null, icon);
}
