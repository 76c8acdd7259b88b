/*
 * Describes one card of the Previews overview and the state the UI binds to. It builds a subtitle
 * from its counts and caps child cards and previews to three each for the mosaic, caching both
 * capped lists. It also pages the previews into VisiblePreviews through LoadMore. Changes to
 * IsLandscape and HasMorePreviews raise PropertyChanged, but equality and hashing use only the
 * record's constructor values, so paging progress and orientation never affect either.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text.Json.Serialization;

namespace Uno.UI.HotDesign.Models;

/// <summary>
/// Represents a summary card for the overview page
/// </summary>
/// <param name="Title">Summary card's header</param>
/// <param name="PreviewCount">Number of previews within this domain entity</param>
/// <param name="StyleCount">Number of style variations to this domain entity</param>
/// <param name="Previews">Items to display</param>
/// <param name="ChildCards">Optional child cards for cascading drill-down navigation.</param>
/// <param name="InitialPageSize">Number of previews to display initially.</param>
internal record PreviewsSummaryCard(
	string Title,
	int PreviewCount,
	int? StyleCount,
	IReadOnlyList<PreviewsItem> Previews,
	string SourceNodeName,
	IReadOnlyList<PreviewsSummaryCard>? ChildCards = null,
	int InitialPageSize = int.MaxValue
) : INotifyPropertyChanged
{
	/// <summary>
	/// Number of previews already copied into VisiblePreviews. With 10 previews and the default
	/// InitialPageSize of int.MaxValue it starts at 10, so HasMorePreviews is false from the start.
	/// </summary>
	int _visibleCount = Math.Min(Previews.Count, InitialPageSize);

	internal const int MosaicMaxStyleGroups = 3;
	internal const int MosaicMaxPreviewsPerGroup = 3;
	internal const int CarouselInitialPageSize = 4;

	public event PropertyChangedEventHandler? PropertyChanged;

	[JsonIgnore]
	public string Subtitle
	{
		get
		{
			// Example: PreviewCount 5 and StyleCount 2 give "2 Styles • 5 Previews". A StyleCount
			// of null or 0 gives just "5 Previews".
			var previews = PreviewCount == 1 ? "1 Preview" : $"{PreviewCount} Previews";
			if (StyleCount is null or 0)
			{
				return previews;
			}

			var styles = StyleCount == 1 ? "1 Style" : $"{StyleCount} Styles";
			return styles + " • " + previews;
		}
	}

	[JsonIgnore]
	public bool IsSinglePreview => Previews.Count <= 1 && (ChildCards is not { Count: > 0 });

	[JsonIgnore]
	public bool IsMultiPreview => !IsSinglePreview;

	IReadOnlyList<PreviewsSummaryCard>? _mosaicChildCards;

	[JsonIgnore]
	public IReadOnlyList<PreviewsSummaryCard>? MosaicChildCards => _mosaicChildCards ??= ChildCards is { Count: > PreviewsSummaryCard.MosaicMaxStyleGroups }
		? ChildCards.Take(MosaicMaxStyleGroups).ToList()
		: ChildCards;

	IReadOnlyList<PreviewsItem>? _mosaicPreviews;

	[JsonIgnore]
	public IReadOnlyList<PreviewsItem> MosaicPreviews => _mosaicPreviews ??= Previews.Count > MosaicMaxPreviewsPerGroup
		? Previews.Take(MosaicMaxPreviewsPerGroup).ToList()
		: Previews;

	[JsonIgnore]
	public bool HasMosaicChildCards => MosaicChildCards is { Count: > 0 };

	[JsonIgnore]
	public bool HasChildCards => ChildCards is { Count: > 0 };

	/// <summary>
	/// Returns true when this card has no child cards but has direct previews.
	/// </summary>
	[JsonIgnore]
	public bool HasDirectMosaicPreviews => !HasChildCards && Previews.Count > 0;

	[JsonIgnore]
	public bool HasDirectPreviews => HasDirectMosaicPreviews;

	bool _isLandscape;

	[JsonIgnore]
	public bool IsLandscape
	{
		get => _isLandscape;
		set
		{
			// The event is raised only when the value actually changes.
			if (_isLandscape != value)
			{
				_isLandscape = value;
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsLandscape)));
			}
		}
	}

	// Materialized page of previews; appended to incrementally when more previews are loaded.
	readonly ObservableCollection<PreviewsItem> _visiblePreviews = new(Previews.Take(Math.Min(Previews.Count, InitialPageSize)));

	[JsonIgnore]
	public ObservableCollection<PreviewsItem> VisiblePreviews => _visiblePreviews;

	[JsonIgnore]
	public bool HasMorePreviews => _visibleCount < Previews.Count;

	public void LoadMore(int increment)
	{
		if (!HasMorePreviews)
		{
			return;
		}

		var source = VisiblePreviews;
		// Example: with 10 previews, 4 visible and an increment of 4, items 4 to 7 are added and
		// the count becomes 8. The next call adds items 8 and 9, after which HasMorePreviews is
		// false.
		var target = Math.Min(Previews.Count, _visibleCount + increment);
		for (var i = _visibleCount; i < target; i++)
		{
			source.Add(Previews[i]);
		}

		_visibleCount = target;
		// VisiblePreviews raises its own collection events, so only HasMorePreviews is announced
		// here.
		PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(HasMorePreviews)));
	}

	public virtual bool Equals(PreviewsSummaryCard? other)
	{
		if (other is null)
		{
			return false;
		}

		// Previews and ChildCards are compared through the list instances' own Equals.
		return
			Title == other.Title
			&& PreviewCount == other.PreviewCount
			&& StyleCount == other.StyleCount
			&& EqualityComparer<IReadOnlyList<PreviewsItem>>.Default.Equals(Previews, other.Previews)
			&& SourceNodeName == other.SourceNodeName
			&& EqualityComparer<IReadOnlyList<PreviewsSummaryCard>?>.Default.Equals(ChildCards, other.ChildCards)
			&& InitialPageSize == other.InitialPageSize;
	}

	public override int GetHashCode()
		=> HashCode.Combine(Title, PreviewCount, StyleCount, Previews, SourceNodeName, ChildCards, InitialPageSize);
}
