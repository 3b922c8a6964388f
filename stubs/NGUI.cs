// Stand-in for the NGUI types that the scripts use, written from their callers. No registry serves NGUI.
using System.Runtime.CompilerServices;
using UnityEngine;

public class UISlider
{
	public float sliderValue;
}

public class UIEventListener
{
	public delegate void VoidDelegate( GameObject go );

	public VoidDelegate onClick;

	static readonly ConditionalWeakTable<GameObject, UIEventListener> listeners = new ConditionalWeakTable<GameObject, UIEventListener>();

	/// <summary>
	/// The listener of the given object, the same one on every call.
	/// </summary>
	public static UIEventListener Get( GameObject go ) => listeners.GetValue( go, _ => new UIEventListener() );
}
