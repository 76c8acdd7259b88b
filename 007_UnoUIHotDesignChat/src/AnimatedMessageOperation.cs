namespace Uno.UI.HotDesign.Chat;
