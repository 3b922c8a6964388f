/*
 * Runs each script through the Scene harness and checks that clicking UP or Down stops the bus and
 * makes each later frame move the slider one step that way.
 */
using UnityEngine;
using Xunit;

public class MoveUpDownSliderTests
{
	[Theory]
	[InlineData( "MoveUpDownSlider", 0.2f )]
	[InlineData( "MoveUpDownSlider2", 0.8f )]
	public void ClickStopsBusAndEachFrameMovesSliderOneStep( string script, float step )
	{
		var scene = new Scene( script );
		scene.Click( "UP" );
		Assert.Equal( new Vector3( 0, 0, 0 ), scene.bus.rigidbody.velocity );
		scene.Frames( 3 );
		Assert.Equal( -3 * step, scene.slider.sliderValue, 4 );
		scene.Click( "Down" );
		scene.Frames( 2 );
		// Three steps down, then two up, leave one step down: with 0.2, -0.6 + 0.4 = -0.2.
		Assert.Equal( -step, scene.slider.sliderValue, 4 );
	}

	[Theory]
	[InlineData( "MoveUpDownSlider" )]
	[InlineData( "MoveUpDownSlider2" )]
	public void NoClickOrClickFromOtherObjectChangesNothing( string script )
	{
		var scene = new Scene( script );
		scene.Frames( 2 );
		// Fires UP's handler with a different sender, which the script must ignore.
		UIEventListener.Get( scene.Find( "UP" ) ).onClick( new GameObject( "Other" ) );
		scene.Frames( 2 );
		Assert.Equal( 0f, scene.slider.sliderValue );
		Assert.Equal( new Vector3( 5, 0, 0 ), scene.bus.rigidbody.velocity );
	}
}
