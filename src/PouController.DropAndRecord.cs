/*
 * Two coroutines act for the pet: one plays a sound, lifts the pet, spawns an object, then cuts
 * food and saves; the other records a short microphone clip, plays it back, passes its path to
 * StartWriting and animates the tongue.
 */
using UnityEngine;
using System.Collections;
public partial class PouController : MonoBehaviour
{
    IEnumerator drop_shit()
    {
    if (can_speak_now == true)
    {
    // Started as its own coroutine, so the sound overlaps the lift and spawn.
    StartCoroutine(say_to_me("fart.wav"));    
    Vector3 spawnPosition;
        spawnPosition = petTransform.transform.position;
        // Lifts the pet 0.9 units, e.g. y of 1.0 becomes 1.9, before the object spawns at
        // PlaceSpawn.
        spawnPosition.y = petTransform.transform.position.y + 0.9f;
        petTransform.transform.position = spawnPosition;

    Instantiate(objectToSpawn, PlaceSpawn.transform.position, Quaternion.identity);
    yield return new WaitForSeconds(1);
    }
    else
    {
    StartCoroutine(say_to_me("ofuck.wav"));
    yield return new WaitForSeconds(2);
    Vector3 spawnPosition2;
        spawnPosition2 = petTransform.transform.position;
        spawnPosition2.y = petTransform.transform.position.y + 0.9f;
        petTransform.transform.position = spawnPosition2;

    Instantiate(objectToSpawn, PlaceSpawn.transform.position, Quaternion.identity);
    yield return new WaitForSeconds(1);
    }
    // Runs after either branch, so each drop costs 3 food before saving.
    food -= 3;
    hack_save();
    }

    IEnumerator record_word(string fileName)
    {
    // The path is set only when this call records, so a call during a recording does not
    // change pstrFilename for the save under way.
        if (mic_on == true)
        {
        pstrFilename = Application.temporaryCachePath +"/"+ fileName;
        // Cleared before the first yield, so further calls skip everything until the animation
        // ends and resets it.
        mic_on = false;
       
        float recordSeconds = 2.5f;
        float recordPitch = 1f;
        GameObject.Find("Tablica-say").GetComponent<Renderer> ().enabled = true;
        // The length argument is an int, so 2.5 truncates to a 2 second clip at 44100 Hz from the
        // default device.
        GetComponent<AudioSource>().clip = Microphone.Start(null, false, (int)recordSeconds, 44100);
        say_word = -1;
        menu_school = false;
        yield return new WaitForSeconds(recordSeconds);
        //play
       say_word = 1;
       menu_school = true;
      GetComponent<AudioSource>().pitch = 1f;
      GetComponent<AudioSource>().Play();
      //  save
      StartWriting(pstrFilename);
        pbooOutput=true;
        GameObject.Find("Tablica-say").GetComponent<Renderer> ().enabled = false;
       
    //  wave animation
    for(int stepCount = 0; stepCount < 8; stepCount++)
    {
    // up
        Vector3 tongueScale; // BIG
        // Eight up and down cycles of 0.1 s each last 1.6 s.
        tongueScale = GameObject.Find("Jezyk").transform.localScale;
        tongueScale.y = 0.1906909f;
        GameObject.Find("Jezyk").transform.localScale = tongueScale;
        yield return new WaitForSeconds (0.1f);
        // down

        Vector3 tongueScale2; // SMALL
        tongueScale2 = GameObject.Find("Jezyk").transform.localScale;
        tongueScale2.y = 0.10487f;
        GameObject.Find("Jezyk").transform.localScale = tongueScale2;
        yield return new WaitForSeconds (0.1f);
    }
    mic_on = true;
       }
    }
}
