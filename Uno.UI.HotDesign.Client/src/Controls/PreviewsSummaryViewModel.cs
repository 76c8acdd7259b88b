/*
 * Holds the summary carousel state that the UI binds to: cards, level, layout, title and back
 * label. Incoming summaries go through `ShowSummaryDebouncedAsync`, which cancels any earlier
 * waiting request and waits `DebounceDelay`, so only the last of a quick burst is shown.
 * `ShowSummary` resets navigation. Card clicks drill down by pushing a snapshot onto a stack, and
 * `NavigateBack` pops it to restore the state, or clears the summary when the stack is empty.
 * Drill-downs and backs report the displayed node over the broker, and a lone preview at the
 * individual level is requested through it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.Extensions;

namespace Uno.UI.HotDesign.Client.Controls;

/// <summary>
/// Summary carousel view-model: current summary payload, navigation stack, and broker drill-down commands.
/// </summary>
[Microsoft.UI.Xaml.Data.Bindable]
internal sealed partial class PreviewsSummaryViewModel : ObservableObject, IDisposable
{
    private readonly Uno.UI.HotDesign.IMessageBrokerRegistration _broker;
    /// <summary>
    /// Each entry snapshots the state before a drill-down; an empty stack means the top level.
    /// </summary>
    private readonly Stack<SummaryNavigationEntry> _navigationStack = new();
    /// <summary>
    /// Source for the latest debounced show; each call replaces it.
    /// </summary>
    private CancellationTokenSource? _showSummaryCts;

    /// <summary>
    /// A zero or negative delay skips waiting and shows the summary right away.
    /// </summary>
    internal TimeSpan DebounceDelay { get; set; } = TimeSpan.FromMilliseconds(250);

    [ObservableProperty]
    private ObservableCollection<PreviewsSummaryCard> _summaryCards = new();

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(HasBackButton))]
    private bool _hasSummary;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsDrilldownLevel))]
    [NotifyPropertyChangedFor(nameof(IsCarouselLayout))]
    private PreviewsSummaryLevel _currentLevel;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsCarouselLayout))]
    private CategorySummaryLayout _currentLayout;

    [ObservableProperty]
    private string _title = string.Empty;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(HasBackButton))]
    private string? _backLabel;

    internal PreviewsSummaryViewModel(Uno.UI.HotDesign.IMessageBrokerRegistration broker)
    {
        _broker = broker;
    }

    /// <summary>
    /// Refills the existing collection instead of assigning a new one, so bindings keep the same
    /// `ObservableCollection` instance.
    /// </summary>
    private void ReplaceSummaryCards(IReadOnlyList<PreviewsSummaryCard> newCards)
    {
        SummaryCards.Clear();
        foreach (var card in newCards)
        {
            SummaryCards.Add(card);
        }
    }

    /// <summary>
    /// Drill-down levels never use the carousel, even when `CurrentLayout` is Carousel.
    /// </summary>
    public bool IsCarouselLayout => CurrentLayout == CategorySummaryLayout.Carousel && !IsDrilldownLevel;

    public bool IsDrilldownLevel => CurrentLevel is PreviewsSummaryLevel.DrilldownFamily or PreviewsSummaryLevel.DrilldownIndividual;

    public bool HasBackButton => HasSummary && BackLabel != null;

    internal async Task ShowSummaryDebouncedAsync(PreviewsSummaryPayload summary)
    {
        // The earlier call's `Task.Delay` then throws `OperationCanceledException`, so it returns
        // without showing its payload.
        _showSummaryCts?.Cancel();
        _showSummaryCts?.Dispose();

        var cts = new CancellationTokenSource();
        _showSummaryCts = cts;
        var ct = cts.Token;

        try
        {
            if (DebounceDelay > TimeSpan.Zero)
            {
                await Task.Delay(DebounceDelay, ct);
            }

            // Catches a cancellation that lands after the delay finished, or when no delay was
            // awaited.
            if (ct.IsCancellationRequested)
            {
                return;
            }

            ShowSummary(summary);
        }
        catch (OperationCanceledException)
        {
            // Superseded by a newer request.
        }
        catch (Exception ex)
        {
            this.Log().LogWarning(ex, "Debounced show summary failed");
        }
        finally
        {
            // A newer call may already own the field; clearing it only when it still holds this
            // call's source keeps the newer one cancellable.
            if (ReferenceEquals(_showSummaryCts, cts))
            {
                _showSummaryCts = null;
            }

            cts.Dispose();
        }
    }

    [RelayCommand]
    private void CardClicked(PreviewsSummaryCard card)
    {
        // Cards with children drill into them; a single preview at the individual level is
        // requested directly; anything else drills into the card's previews.
        if (card.ChildCards is { Count: > 0 })
        {
            DrillInto(card);
            // A response with a null preview reports the node now shown, using `Title` when
            // `SourceNodeName` is null.
            _broker.SendMessage(new PreviewItemResponseMessage(card.SourceNodeName ?? card.Title, null));
        }
        else if (card.Previews.Count == 1 && CurrentLevel == PreviewsSummaryLevel.DrilldownIndividual)
        {
            _broker.SendMessage(new PreviewItemRequestMessage(card.Previews[0], card.SourceNodeName ?? card.Title));
        }
        else
        {
            DrillInto(card);
            _broker.SendMessage(new PreviewItemResponseMessage(card.SourceNodeName ?? card.Title, null));
        }
    }

    [RelayCommand]
    private void NavigateBack()
    {
        // With nothing to pop, back leaves the summary entirely.
        if (_navigationStack.Count > 0)
        {
            var entry = _navigationStack.Pop();
            CurrentLevel = entry.Level;
            CurrentLayout = entry.Layout;
            Title = entry.Title;
            BackLabel = entry.BackLabel;
            ReplaceSummaryCards(entry.Cards);
            // Reports the restored level to the broker by its title.
            _broker.SendMessage(new PreviewItemResponseMessage(entry.Title, null));
        }
        else
        {
            ClearSummary();
        }
    }

    [RelayCommand]
    private void LoadMorePreviews(PreviewsSummaryCard card)
    {
        card.LoadMore(4);
    }

    internal void DrillInto(PreviewsSummaryCard card)
    {
        // Stash snapshot first so nested backs replay cards instead of reusing the live collection.
        _navigationStack.Push(new SummaryNavigationEntry(
            CurrentLevel,
            CurrentLayout,
            Title,
            BackLabel,
            SummaryCards.ToArray()));

        var childLevel = CurrentLevel.GetNextDrilldownLevel();
        // Without child cards, each preview becomes its own card: three previews yield three
        // cards, each titled with its preview's display name and holding only that preview.
        var childCards = card.ChildCards is { Count: > 0 }
            ? card.ChildCards
            : card.Previews
                .Select(p => new PreviewsSummaryCard(p.DisplayName, 1, null, new[] { p }, p.DisplayName))
                .ToList();
        var childLayout = childCards.Count.GetLayoutForChildCount();
        // From title "Buttons" the child shows "Back to Buttons"; it reads `Title` before it is
        // overwritten below.
        var childBackLabel = $"Back to {Title}";

        CurrentLevel = childLevel;
        CurrentLayout = childLayout;
        Title = card.Title;
        BackLabel = childBackLabel;
        ReplaceSummaryCards(childCards);

        HasSummary = true;
    }

    private void ShowSummary(PreviewsSummaryPayload summary)
    {
        // A new payload starts fresh, so the previous summary's back history is discarded.
        _navigationStack.Clear();
        CurrentLevel = summary.Level;
        CurrentLayout = summary.Layout;
        Title = summary.Title;
        BackLabel = summary.BackLabel;
        ReplaceSummaryCards(summary.Cards);
        HasSummary = true;
    }

    internal void ClearSummary()
    {
        // Cancels any waiting debounced show so it cannot refill the view after clearing.
        _showSummaryCts?.Cancel();
        _showSummaryCts?.Dispose();
        _showSummaryCts = null;
        _navigationStack.Clear();
        SummaryCards.Clear();
        CurrentLevel = PreviewsSummaryLevel.SingleStyleAllPreviews;
        BackLabel = null;
        Title = string.Empty;
        HasSummary = false;
    }

    public void Dispose()
    {
        // Cancels a waiting debounced show so it does not run after disposal.
        _showSummaryCts?.Cancel();
        _showSummaryCts?.Dispose();
    }

    /// <summary>
    /// "X Previews" / "Y Styles • X Previews" formatting for card subtitles.
    /// </summary>
    internal static string FormatSubtitle(int previewCount, int? styleCount)
    {
        // For example, `(5, 2)` gives "2 Styles • 5 Previews" and `(1, null)` gives "1 Preview".
        string previewPart = previewCount == 1 ? "1 Preview" : $"{previewCount} Previews";

        // A null or zero style count leaves out the style part.
        if (styleCount is null or 0)
        {
            return previewPart;
        }

        string stylePart = styleCount == 1 ? "1 Style" : $"{styleCount} Styles";
        return $"{stylePart} • {previewPart}";
    }
}
