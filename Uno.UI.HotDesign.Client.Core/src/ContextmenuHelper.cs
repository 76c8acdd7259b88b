/*
 * Builds the entries of a designer context menu for one element, where each entry sends a message
 * through the broker registration when it is clicked. TryPopulateContextMenu chooses entries from
 * the flags and from the element identifier's path, and hands each one to a small Add helper.
 * Every helper builds its items through CreateBoundMenuFlyoutItem, which applies the style, Click
 * handler and shortcut text. Preview editing stops after a single entry. Otherwise entries are
 * appended in a fixed order and the method reports whether any flagged branch added one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Uno.Extensions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.RemoteControl;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Uno.UI.HotDesign;

internal static partial class ContextMenuHelper
{
    /// <returns>true if at least one of the menu items was created</returns>
    public static bool TryPopulateContextMenu(
        IMessageBrokerRegistration broker,
        MenuFlyout flyout,
        Style itemStyle,
        Style subItemStyle,
        string elementName,
        ElementIdentifierWithPath? currentElementIdentifier,
        ElementIdentifier? parentElementIdentifier = null,
        bool canDelete = false,
        bool canAddParent = false,
        bool canDisplayParent = false,
        bool canEditableUserControl = false,
        IReadOnlyCollection<ToolboxItem>? templates = null,
        bool? isPreviewEdit = false,
        bool advanced = false
    )
    {
        var anyMenuItemAdded = false;

        // A null identifier returns false before the flyout is touched, so the caller can skip
        // showing an empty menu.
        if (currentElementIdentifier is not { } ei)
        {
            return false;
        }

        // isPreviewEdit is a nullable bool, so only true enters here; null and false both fall
        // through to the normal menu. In this mode exactly one entry is added and true is returned
        // whatever the other flags say.
        if (isPreviewEdit == true)
        {
            if (ei.Path.Count > 1)
            {
                AddTemplateEditorItem(broker, flyout, itemStyle, ei);
            }
            else
            {
                EditPreviewItem(broker, flyout, itemStyle, ei.Id, elementName);
            }
            return true;
        }

        // Add parent is offered only for elements whose Id reports IsEditable, even when
        // canAddParent is set.
        if (canAddParent && ei.Id.IsEditable)
        {
            anyMenuItemAdded = true;
            AddAddParentItem(broker, flyout, itemStyle, subItemStyle, ei);
        }

        // The Apply template submenu gets one entry per template; an empty or null collection adds
        // no submenu.
        if (templates is not null && templates.Count > 0)
        {
            AddApplyTemplate(broker, flyout, itemStyle, subItemStyle, ei, templates);
        }

        if (ei.Path.Count > 1)
        {
            anyMenuItemAdded = true;
            AddTemplateEditorItem(broker, flyout, itemStyle, ei);
        }

        if (canEditableUserControl)
        {
            anyMenuItemAdded = true;
            AddEditUserControlItem(broker, flyout, itemStyle, elementName, ei);
        }

        if (canDisplayParent is true && parentElementIdentifier is not null)
        {
            anyMenuItemAdded = true;
            AddSelectElementsMessage(broker, flyout, itemStyle, parentElementIdentifier);
        }

        if (canDelete is true)
        {
            anyMenuItemAdded = true;
            // The separator is added together with Delete, so the delete entry is always set apart
            // from the items above it; with advanced also set, a second separator precedes Force
            // Reload.
            flyout.Items.Add(new MenuFlyoutSeparator());
            AddDeleteItem(broker, flyout, itemStyle, ei, elementName);
        }

        if (advanced is true)
        {
            anyMenuItemAdded = true;
            flyout.Items.Add(new MenuFlyoutSeparator());
            AddForceReload(broker, flyout, itemStyle, ei, elementName);
        }

        return anyMenuItemAdded;
    }

    private static void AddEditUserControlItem(
        IMessageBrokerRegistration broker,
        MenuFlyout flyout,
        Style style,
        string elementName,
        ElementIdentifierWithPath ei)
    {
        // The lambda captures broker and ei, so the message is built and sent only when the item
        // is clicked, not while the menu is populated.
        var menuFlyoutItem = CreateBoundMenuFlyoutItem(
            $"Edit {elementName}",
            style,
            (s, _) => broker.SendMessage(new EditUserControlMessage(ei.Id)),
            keyboardAcceleratorText: Constants.KeyboardShortcuts.EditUserControlItem);

        flyout.Items.Add(menuFlyoutItem);
    }

    private static void AddSelectElementsMessage(
        IMessageBrokerRegistration broker,
        MenuFlyout flyout,
        Style style,
        ElementIdentifier parent)
    {
        // The message carries a one-element collection holding just the parent identifier.
        var menuFlyoutItem = CreateBoundMenuFlyoutItem(
            "Select parent",
            style,
            (s, _) => broker.SendMessage(new SelectElementsMessage(true, [parent])),
            keyboardAcceleratorText: "Shift+Enter"
            );

        flyout.Items.Add(menuFlyoutItem);
    }

    private static void AddAddParentItem(
        IMessageBrokerRegistration registration,
        MenuFlyout flyout,
        Style itemStyle,
        Style subItemStyle,
        ElementIdentifierWithPath ei)
    {
        var addParentSubMenu = new MenuFlyoutSubItem
        {
            Text = "Add parent"
        };
        // A null sub-item style leaves the submenu with its default style rather than assigning
        // null.
        if (subItemStyle is not null)
        {
            addParentSubMenu.Style = subItemStyle;
        }

        // Each configured parent type becomes one entry labelled with its Name, and that same Name
        // is what the AddParentToElementMessage carries.
        Constants.ContextMenu.AddParentMenu.ParentTypes.ForEach(type => addParentSubMenu.Items.Add
        (CreateBoundMenuFlyoutItem(
            type.Name,
            itemStyle,
            (_, _) => registration.SendMessage
            (new AddParentToElementMessage(ei.Id, type.Name)))));

        flyout.Items.Add(addParentSubMenu);
    }

    private static void AddTemplateEditorItem(
        IMessageBrokerRegistration broker,
        MenuFlyout flyout,
        Style style,
        ElementIdentifierWithPath ei)
    {
        var property = ei.Path.FirstOrDefault()?.Property?.Name;
        var selectionProperty = ei.SelectionProperty?.Name;
        // index is -1 unless the identifier targets a collection item; a missing last segment or a
        // null Index also yields -1.
        var index = ei.IsTargetingCollectionItem ? ei.Path.LastOrDefault()?.Index ?? -1 : -1;

        // Example label: with property P and selection property S, index -1 gives "Edit [P] - S",
        // index 2 gives "Edit [P] Index: 2", and index 0 gives "Edit [P] - S Index: 0" because
        // both conditions hold.
        var menuFlyoutItem = CreateBoundMenuFlyoutItem(
            $"Edit [{property}]{(selectionProperty?.Length > 0 && index <= 0 ? " - " + selectionProperty : string.Empty)}{(index >= 0 ? $" Index: {index}" : string.Empty)}",
            style,
            (_, _) => broker.SendMessage(new EditTemplateMessage(ei)));

        flyout.Items.Add(menuFlyoutItem);
    }

    private static void AddForceReload(
            IMessageBrokerRegistration broker,
            MenuFlyout flyout,
            Style style,
            ElementIdentifierWithPath ei,
            string elementName)
        {
            var menuFlyoutItem = CreateBoundMenuFlyoutItem(
                $"Force Reload",
                style,
                (_, _) => broker.SendMessage(new ForceReloadMessage(ei.Id)));

            flyout.Items.Add(menuFlyoutItem);
        }

    private static void AddDeleteItem(
        IMessageBrokerRegistration broker,
        MenuFlyout flyout,
        Style style,
        ElementIdentifierWithPath ei,
        string elementName)
    {
        var menuFlyoutItem = CreateBoundMenuFlyoutItem(
            $"Delete {elementName}",
            style,
            (_, _) => broker.SendMessage(DeleteElementMessage.Create(ei.Id)),
            keyboardAcceleratorText: "Delete");

        flyout.Items.Add(menuFlyoutItem);
    }

    private static void EditPreviewItem(
        IMessageBrokerRegistration broker,
        MenuFlyout flyout,
        Style style,
        ElementIdentifier ei,
        string elementName)
    {
        // The message is created once and the same instance is sent on every click of this entry.
        var msg = new EditUserControlMessage(ei);

        var menuFlyoutItem = CreateBoundMenuFlyoutItem(
            $"Edit - {elementName}",
            style,
            (_, _) => broker.SendMessage(msg));

        flyout.Items.Add(menuFlyoutItem);
    }

    private static void AddApplyTemplate(
        IMessageBrokerRegistration registration,
        MenuFlyout flyout,
        Style itemStyle,
        Style subItemStyle,
        ElementIdentifierWithPath ei,
        IReadOnlyCollection<ToolboxItem> templates)
    {
        var applyTemplateSubMenu = new MenuFlyoutSubItem
        {
            Text = "Apply template"
        };
        if (subItemStyle is not null)
        {
            applyTemplateSubMenu.Style = subItemStyle;
        }

        templates.ForEach(template =>
        {
            // Each lambda captures its own template, so every entry applies the template it
            // displays.
            var itemTemplateSubMenu = CreateBoundMenuFlyoutItem(
                template.DisplayName,
                itemStyle,
                (_, _) => registration.SendMessage(new ApplyTemplateMessage(ei.Id, template)));

            applyTemplateSubMenu.Items.Add(itemTemplateSubMenu);
        });

        flyout.Items.Add(applyTemplateSubMenu);
    }

    /// <summary>
    /// Creates an item with optional style, Click handler and shortcut label. The shortcut text
    /// only sets KeyboardAcceleratorTextOverride, so it changes what the item shows and registers
    /// no keyboard accelerator; blank text leaves the default.
    /// </summary>
    private static MenuFlyoutItem CreateBoundMenuFlyoutItem(
        string text,
        Style style,
        RoutedEventHandler? routedEventHandler = null,
        string? keyboardAcceleratorText = null)
    {
        var menuFlyoutItem = new MenuFlyoutItem
        {
            Text = text
        };
        if (style is not null)
        {
            menuFlyoutItem.Style = style;
        }
        if (routedEventHandler is not null)
        {
            menuFlyoutItem.Click += routedEventHandler;
        }

        if (!string.IsNullOrWhiteSpace(keyboardAcceleratorText))
        {
            menuFlyoutItem.KeyboardAcceleratorTextOverride = keyboardAcceleratorText;
        }

        return menuFlyoutItem;
    }
}
