/*
 * Ends level 9 when a collider tagged Player enters this trigger. It plays the end animation, then
 * saves completion or practice flags, and first-try and secret flags, based on static state in
 * DashPlayer and TriesCounter. Last, it spawns the level-complete canvas.
 */
using UnityEngine;


public class EndLevel9 : MonoBehaviour
{
    public Animation endAnim;
   
    private void OnTriggerEnter2D(Collider2D c)
    {
        if (c.tag == "Player")
        {
            endAnim.Play();
            if(!DashPlayer.inPractice){ 
                	PlayerPrefs.SetInt("Level9Percentage", 100 );
     			    PlayerPrefs.SetInt("Level9Complete", 1 );  
		         	   
     		}else{ 
     			 	PlayerPrefs.SetInt("Level9Practice", 1 ); 
		      		
     		}
     		// For example, a countLoads of 1 sets the flag and a count of 2 does not.
     		if(TriesCounter.countLoads < 2){
     		 		PlayerPrefs.SetInt("Level9Attempt", 1 );
     		} 
     		   if (DashPlayer.secretKeyBool == true)
		        {
		        	PlayerPrefs.SetInt ("Level9Secret", 1);
		        } 
			  if (DashPlayer.secretDemonKeyBool == true)
		        {
		        	PlayerPrefs.SetInt ("Level9DemonSecret", 1);
		        } 
		        
           

            // If no LevelCompleteCanvas prefab is found under a Resources folder, the result is
            // null and Instantiate throws.
            GameObject gameobject = Resources.Load("LevelCompleteCanvas") as GameObject;
            Instantiate(gameobject, new Vector3(0.26f,1.79f,0f), transform.rotation);
        }

    }



}
