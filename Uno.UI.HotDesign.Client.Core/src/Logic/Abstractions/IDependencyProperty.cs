/*
 * Extends IProperty with binding setup and local-value checks, each taking the owning object.
 */
using Uno.UI.HotDesign.Models;
using Microsoft.UI.Xaml;

namespace Uno.UI.HotDesign.Logic.Abstractions;

interface IDependencyProperty : IProperty
{
	bool TrySetBinding(object owner, Microsoft.UI.Xaml.Data.Binding binding);
	bool IsLocalValueSet(object owner);
	bool IsDependencyPropertyUnset(object owner);
}
