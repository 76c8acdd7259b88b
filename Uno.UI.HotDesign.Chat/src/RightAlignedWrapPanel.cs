using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Windows.Foundation;

namespace Uno.UI.HotDesign.Chat;

/// <summary>
/// Custom WrapPanel that right-aligns each line
/// </summary>
public class RightAlignedWrapPanel : WrapPanel
{
	protected override Size ArrangeOverride(Size finalSize)
	{
		// Get all children and organize them into lines
		var lines = CreateLines(finalSize.Width);

		// Arrange each line with right alignment
		ArrangeLines(finalSize, lines);

		// The full final size is claimed whatever the content height.
		return finalSize;
	}

	/// <summary>
	/// Greedy split by DesiredSize: a child starts a new line when it would push the running width
	/// past maxWidth. Widths 40, 50, 30 in 100 give lines [40, 50] and [30].
	/// </summary>
	private List<List<UIElement>> CreateLines(double maxWidth)
	{
		var lines = new List<List<UIElement>>();
		var currentLine = new List<UIElement>();
		double currentLineWidth = 0;
		double currentLineHeight = 0;

		foreach (var child in Children)
		{
			var childSize = child.DesiredSize;

			// Check if adding this child would exceed the line width
			if (currentLineWidth + childSize.Width > maxWidth)
			{
				// Start a new line
				lines.Add(currentLine);
				currentLine = new List<UIElement>();
				currentLineWidth = 0;
				currentLineHeight = 0;
			}

			currentLine.Add(child);
			currentLineWidth += childSize.Width;
			currentLineHeight = Math.Max(currentLineHeight, childSize.Height);
		}

		// Add the last line if it has any children
		if (currentLine.Count > 0)
		{
			lines.Add(currentLine);
		}

		return lines;
	}

	private void ArrangeLines(Size finalSize, List<List<UIElement>> lines)
	{
		double currentY = 0;

		foreach (var line in lines)
		{
			ArrangeSingleLine(line, finalSize.Width, ref currentY);
		}
	}

	private void ArrangeSingleLine(List<UIElement> line, double totalWidth, ref double y)
	{
		// Calculate line width
		double lineWidth = line.Sum(c => c.DesiredSize.Width);

		// Calculate starting X position to right-align the entire line
		double startX = totalWidth - lineWidth;

		double currentX = startX;
		double lineHeight = 0;

		// Arrange all children in the line sequentially from right aligned position
		foreach (var child in line)
		{
			var childSize = child.DesiredSize;
			child.Arrange(new Rect(currentX, y, childSize.Width, childSize.Height));
			currentX += childSize.Width;
			lineHeight = Math.Max(lineHeight, childSize.Height);
		}

		// Lines stack with no spacing; each advances y by its tallest child.
		y += lineHeight;
	}
}
