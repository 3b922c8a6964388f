// Does the engine's part: builds the scene, calls the script's Start, delivers the clicks and runs the frames.
// Usage: Example SCRIPT [STEP ...], where a number runs that many frames and any other word clicks the object of that name.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

var scene = new Scene( args[0] );
Print( "start" );
for( int i = 1; i < args.Length; i++ )
{
	if( int.TryParse( args[i], out int frames ) )
		scene.Frames( frames );
	else
		scene.Click( args[i] );
	Print( args[i] );
}

void Print( string step ) => Console.WriteLine( $"{step}: slider {scene.slider.sliderValue}, bus velocity {scene.bus.rigidbody.velocity}" );

/// <summary>
/// The buttons UP and Down, a moving bus, a slider and the script, wired as the engine would from the scene.
/// </summary>
public class Scene
{
	public readonly GameObject bus = new GameObject( "Bus" ) { rigidbody = new Rigidbody { velocity = new Vector3( 5, 0, 0 ) } };
	public readonly UISlider slider = new UISlider();
	readonly Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();
	readonly MonoBehaviour script;

	public Scene( string scriptName )
	{
		script = (MonoBehaviour)Activator.CreateInstance( typeof( MoveUpDownSlider ).Assembly.GetType( scriptName, true ) );
		Set( "UPButton", Find( "UP" ) );
		Set( "DownButton", Find( "Down" ) );
		Set( "bus", bus );
		Set( "GearSlider", slider );
		Call( "Start" );
	}

	public GameObject Find( string name ) => objects.TryGetValue( name, out GameObject found ) ? found : objects[name] = new GameObject( name );

	public void Click( string name )
	{
		GameObject clicked = Find( name );
		UIEventListener.Get( clicked ).onClick?.Invoke( clicked );
	}

	public void Frames( int count )
	{
		for( int i = 0; i < count; i++ )
			Call( "Update" );
	}

	void Set( string field, object value ) => script.GetType().GetField( field ).SetValue( script, value );

	void Call( string method ) => script.GetType().GetMethod( method, BindingFlags.Instance | BindingFlags.NonPublic ).Invoke( script, null );
}
