using UnityEngine;
using System.Collections;

/// <summary>
/// Same as MoveUpDownSlider but with a step of 0.8 per frame.
/// </summary>
public class MoveUpDownSlider2 : MonoBehaviour {
	
	/// <summary>
	/// The up button user clicks to switch up the speed
	/// </summary>
	public GameObject UPButton;
	
	/// <summary>
	/// The down button user clicks to switch down the speed
	/// </summary>
	public GameObject DownButton;
	
	/// <summary>
	/// The bus will be shown with different speed after user interaction
	/// </summary>
	public GameObject bus;
	
	public UISlider GearSlider;
	/// <summary>
	/// The flag to indicate whether user have clicked the up button
	/// </summary>
	private bool clickedup;
	
	/// <summary>
	/// The flag to indicate whether user have clicked the down button
	/// </summary>
	private bool clickeddown;
	
	private float speed = 10.0f;
	
	// Use this for initialization
	void Start () 
	{
		UIEventListener.Get( UPButton ).onClick += MyClick;
		UIEventListener.Get( DownButton ).onClick += MyClick;
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Up lowers the slider value and down raises it. A change of 1.0 is passed on the second
		// frame (0.8, then 1.6). MyClick clears the other flag, so only one branch runs.
		if( clickedup )
		{
				GearSlider.sliderValue -= 0.8f;
		}else
		if( clickeddown )
		{
			GearSlider.sliderValue += 0.8f;

			
		}
	}
	
	IEnumerator delay()
	{
		yield return new WaitForSeconds(1f);
	}
	
	/// <summary>
	/// When user clicked the up or down button to indicate that user wants to varilate the speed of the bus
	/// </summary>
	/// <param name='obj'>
	/// User Interface objec
	/// </param>
	void MyClick( GameObject obj )
	{
		// Buttons are told apart by name, so if both share a name every click counts as up. Either
		// click stops the bus.
		if( obj.name == UPButton.name )
		{
			clickedup = true;
			clickeddown = false ;
			bus.rigidbody.velocity = new Vector3(0,0,0);
		}else
		if( obj.name == DownButton.name )
		{
			clickeddown = true;
			clickedup = false ;
			bus.rigidbody.velocity = new Vector3(0,0,0);
		}
	}
		
	
    
}
