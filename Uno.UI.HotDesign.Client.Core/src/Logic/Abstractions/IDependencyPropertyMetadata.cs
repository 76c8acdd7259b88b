/*
 * Property metadata that also exposes the underlying framework DependencyProperty.
 */
using Uno.UI.HotDesign.Models;
using Microsoft.UI.Xaml;

namespace Uno.UI.HotDesign.Logic.Abstractions;

internal interface IDependencyPropertyMetadata : IPropertyMetadata
{
	DependencyProperty DependencyProperty { get; }
}
