using System;

namespace Siemens.OptiClient
{
	/// <summary>
	/// Handler of OptiClientSchema.Changed. The event carries no sender, only empty event data.
	/// </summary>
	public delegate void OptiClientSchemaEventHandler(EventArgs e);
}

namespace Siemens.OptiClient.Forms
{
	/// <summary>
	/// Bar a button or menu item sits on; picks the row of the scheme's button colour tables.
	/// The values index arrays, so they run from 0 without gaps.
	/// </summary>
	public enum ButtonBackgroundTypes
	{
		MainBar = 0,
		CommandBar,
		Normal,
		Menu
	}

	/// <summary>
	/// State a button is drawn in; second index of the scheme's button colour tables.
	/// </summary>
	public enum ButtonGraphStates
	{
		Active = 0,
		PermPressed,
		PermPressedMouseOver,
		TempPressed,
		Disabled,
		MouseOver,
		Focused
	}

	/// <summary>
	/// Start and end colour of a gradient; last index of the scheme's button colour tables.
	/// </summary>
	public enum GradientRanges
	{
		First = 0,
		Last
	}

	/// <summary>
	/// Side of a button that is drawn rounded.
	/// </summary>
	public enum ButtonRoundedCornerModes
	{
		None = 0,
		Left,
		Right,
		Both
	}

	/// <summary>
	/// Direction in which a Controllist stacks its items.
	/// </summary>
	public enum ControlListPosition
	{
		Vertical = 0,
		Horizontal
	}

	/// <summary>
	/// Colouring of a Controllist: Normal uses the tab colours and highlights the selection,
	/// Menu uses the menu colours.
	/// </summary>
	public enum ControlListBackgroundTypes
	{
		Normal = 0,
		Menu
	}

	/// <summary>
	/// Size of a SymbolButton's symbol. The value is the symbol bitmap's width and height in
	/// pixels; the glyphs are laid out for Large and scaled by 0.75 and 0.5 for the others.
	/// </summary>
	public enum SymbolButtonSize
	{
		Small = 8,
		Medium = 12,
		Large = 16
	}

	/// <summary>
	/// Glyph a SymbolButton draws.
	/// </summary>
	public enum SymbolButtonImage
	{
		Close,
		Minimize,
		Maximize,
		MinimizeAll,
		Question,
		Hand,
		Sizer,
		ArrowTop,
		ArrowBotton,
		ArrowLeft,
		ArrowRight,
		DockedTop,
		DockedBottom,
		DockedLeft,
		DockedRight,
		DockedNone,
		HideToInfoRegion,
		RecFirst,
		RecLast,
		RecFwPrev,
		RecFwNext,
		RecPause,
		RecPlay,
		RecRecord,
		RecStop
	}

	/// <summary>
	/// Handler of Controllist.ItemSelected and ItemMoved.
	/// </summary>
	public delegate void ControllistItemEventHandler(object sender, ControllistItemEventArgs e);

	/// <summary>
	/// Handler of Trackbar.ValueChanged.
	/// </summary>
	public delegate void ValueChangedEventHandler(object sender, EventArgs e);
}
