/*
 * Tracks level unlocks in PlayerPrefs keys named "UnlockLevel" plus an index. Start unlocks each
 * menu element whose key exists, CompleteLevel unlocks the next level and UnlockLevel unlocks the
 * given one.
 */
using System;
using UnityEngine;

[Serializable]
public class LevelComplete : MonoBehaviour {

	
	public MenuWindow levelWindow;
	
	private int levelsNum;
	
	public virtual void  Update (){
		
		// Holding P wipes every saved preference, not just the unlock keys.
		if(Input.GetKey("p"))
			PlayerPrefs.DeleteAll();
	}

	public virtual void  Start (){
		if (!levelWindow)
			levelWindow = (MenuWindow) GetComponent( typeof(MenuWindow) );
		
		if( levelWindow )
		{
			for( var i = 0; i < levelWindow.Elements.Length; i++ )
				if( PlayerPrefs.HasKey("UnlockLevel" + i.ToString() ) )
					levelWindow.Elements[i].Locked(false);
			
		}
		
	}

	public virtual void  CompleteLevel ( int index  ){
		// The bounds check guards only the menu; the key is saved even past the last element.
		if( levelWindow && levelWindow.Elements.Length > index + 1 )
			levelWindow.Elements[index + 1].Locked(false);
		PlayerPrefs.SetInt( "UnlockLevel" + ( index + 1 ).ToString() , 1);
	}

	public virtual void  UnlockLevel ( int index  ){
		if( levelWindow && levelWindow.Elements.Length > index )
			levelWindow.Elements[index].Locked(false);
		PlayerPrefs.SetInt( "UnlockLevel" + index.ToString() , 1);
	}

	public virtual void  Main (){}

}
