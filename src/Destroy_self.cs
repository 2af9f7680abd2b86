/*
 * A button handler that destroys its own GameObject, then plays sound effect 7.
 */
using UnityEngine;

public class Destroy_self: MonoBehaviour{
	
	private void Start(){
		
	}
	
	
	
	
	public void ButtonPush() {
		
		Destroy(this.gameObject);
		
		SoundManager.Instance.PlaySE (7);
	}
	
}
