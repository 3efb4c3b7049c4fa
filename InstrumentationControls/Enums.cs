namespace InstrumentationControls
{
	/// <summary>
	/// Frame styles painted by GraphicsUtils.DrawBevel. Lowered is the same style as Sunken.
	/// </summary>
	public enum BevelStyle
	{
		None,
		Flat,
		Mono,
		Rect,
		Raised,
		Sunken,
		Lowered = Sunken,
		Inset,
		Etched,
		Ridge,
		Emboss,
		Stamped,
		Notch,
		Monument
	}

	/// <summary>
	/// MomentarySwitch is pressed only while held. CheckBox latches: each click flips Pressed;
	/// AlterContent, Switch and ToggleOn are other names for it.
	/// </summary>
	public enum ButtonBehaviour
	{
		MomentarySwitch,
		CheckBox,
		AlterContent = CheckBox,
		Switch = CheckBox,
		ToggleOn = CheckBox
	}

	public enum FaceStyle
	{
		Original,
		GreenButton1,
		RedButton1
	}

	/// <summary>
	/// Normal draws the button face always; the other styles draw it only while pressed or
	/// highlighted.
	/// </summary>
	public enum FlatStyle3D
	{
		Normal,
		OffsetNotifyClick,
		CrtDisplay
	}

	public enum ImageMode
	{
		Center,
		Stretch,
		Crop2x
	}

	public enum LightStyle
	{
		Circle
	}

	public enum OdometerStyle
	{
		Original,
		LCD
	}

	/// <summary>
	/// LeftToRight is another name for Horizontal. RightToLeft is a horizontal scale whose
	/// Minimum is at the right.
	/// </summary>
	public enum Orientation
	{
		Horizontal,
		Vertical,
		LeftToRight = Horizontal,
		RightToLeft = 2
	}

	/// <summary>
	/// SingleColor: ScaleColor everywhere. Sections: ScaleColor, then WarningColor from
	/// WarningValue and DangerColor from DangerValue. Gradient (FromMinToMax): blends ScaleColor at
	/// Minimum into DangerColor at Maximum. OnWarning / OnDanger: ScaleColor, then only the one
	/// section's colour from its start value.
	/// </summary>
	public enum ScaleColorMode
	{
		SingleColor,
		Sections,
		Gradient,
		FromMinToMax = Gradient,
		OnWarning,
		OnDanger
	}

	public enum ShapeKinds
	{
		None,
		Ellipse,
		Round,
		Rectangle,
		Rectangle2,
		Keyboard,
		RoundButton,
		Diamond,
		Plus,
		UpArrow,
		DownArrow,
		LeftTriangleHandle,
		RightTriangleHandle,
		RoundGemstone,
		Round3BarLed,
		Round4BarLed,
		Water
	}

	/// <summary>
	/// TopLeft means top for a horizontal control and left for a vertical one (Top, TopOrLeft);
	/// BottomRight likewise (Bottom, BottomOrRight); Internal draws over the bar (Inside). Outside
	/// puts the elements outside the bar on the one free side, bottom or right, as BottomRight.
	/// </summary>
	public enum SliderElementsPosition
	{
		None,
		TopLeft,
		BottomRight,
		Both,
		Internal,
		Top = TopLeft,
		TopOrLeft = TopLeft,
		Bottom = BottomRight,
		BottomOrRight = BottomRight,
		Inside = Internal,
		Outside = BottomRight
	}

	public enum SliderStyle
	{
		Triangle,
		Box,
		Image
	}

	public enum TextScrollStyle
	{
		Continuous
	}
}
