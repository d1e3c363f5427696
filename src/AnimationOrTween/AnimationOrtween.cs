namespace AnimationOrTween
{
	/// <summary>
	/// Conditions for disabling an object after playing a reverse animation.
	/// Can't be part of the UITweener, because some tweeners can work on multiple objects at once.
	/// </summary>
	public enum DisableCondition
	{
		/// <summary>
		/// The signs match Direction: -1 goes with Reverse and 1 with Forward.
		/// </summary>
		DisableAfterReverse = -1,
		DoNotDisable = 0,
		DisableAfterForward = 1,
	}

	/// <summary>
	/// Conditions for enabling an object before playing a forward animation.
	/// </summary>
	public enum EnableCondition
	{
		DoNothing = 0,
		EnableThenPlay = 1,
	}

	/// <summary>
	/// Animation direction.
	/// </summary>
	public enum Direction
	{
		Reverse = -1,
		Toggle = 0,
		Forward = 1,
	}

	/// <summary>
	/// Which trigger to use on UIButtonPlayAnimation and UIButtonActivate scripts.
	/// </summary>
	public enum Trigger
	{
		/// <summary>
		/// Values run from 0 in listed order, and Unity stores enum fields as integers, so add new
		/// triggers only at the end.
		/// </summary>
		OnClick,
		OnHover,
		OnPress,
		OnHoverTrue,
		OnHoverFalse,
		OnPressTrue,
		OnPressFalse,
		OnActivate,
		OnActivateTrue,
		OnActivateFalse,
		OnDoubleClick,
		OnSelect,
		OnSelectTrue,
		OnSelectFalse,
	}
}
