using UnityEngine;
using System.Collections;
public partial class PouController : MonoBehaviour
{
    /// <summary>
    /// Unity calls this on every CharacterController hit; as a coroutine it handles one hit, then
    /// ignores further hits until wait_collision seconds pass and one_on_controller_Hit is set back
    /// to true.
    /// </summary>
    public IEnumerator OnControllerColliderHit(ControllerColliderHit Hit)
    {
        if (one_on_controller_Hit == true)
        {
            one_on_controller_Hit = false;
        if (Hit.gameObject.tag == "need_level_1") {message = I_NEED+" LEVEL 1";}
        if (Hit.gameObject.tag == "need_level_2") {message = I_NEED+" LEVEL 2";}
        if (Hit.gameObject.tag == "need_level_3") {message = I_NEED+" LEVEL 3";}
        if (Hit.gameObject.tag == "need_level_5") {message = I_NEED+" LEVEL 5";}
        if (Hit.gameObject.tag == "need_level_8") {message = I_NEED+" LEVEL 8";}
        // Most tag checks below are if/else pairs, so any hit on an object without the matching
        // tag clears that flag; a menu stays open only while the pet keeps touching its object.
        if (Hit.gameObject.tag == "need_full") {menu_buy_me = 1;}
        else {menu_buy_me = 0;}
        if (Hit.gameObject.tag == "secret") {menu_secret = "menu";}
        else {menu_secret = "null";}

        if (Hit.gameObject.tag == "dynia")
        {
        Destroy(Hit.gameObject);
        play += 7;
        money += 11;
        StartCoroutine(say_to_me("wow.wav"));
        hack_save();
        }
         if (Hit.gameObject.tag == "money")
        {
        // Hit.collider.gameObject is the object whose collider was touched; the other pickups
        // destroy Hit.gameObject instead.
        Destroy(Hit.collider.gameObject);
        find_coin += 1;
        money += 7;
        StartCoroutine(play_sound(gold));
        play += 5;
        StartCoroutine(say_to_me("money.wav"));
        hack_save();
        }
        if (Hit.gameObject.tag == "perla")
        {
        Destroy(Hit.gameObject);
        StartCoroutine(say_to_me("wow.wav"));
        money += 25;
        play += 10;
        hack_save();
        }

        if (Hit.gameObject.tag == "magic_box")
        {
        if (internet == 1)
        {
        // Only the day of the month is compared, so the box opens again on the same day number of
        // a later month, but never twice on one calendar day.
        if(TimeNow.Day == wczoraj_magic_box) {message = ONLY_ONCE_DAY;}
        else
        {
        // Both the field and PlayerPrefs are set before the prize is given, so the day is recorded
        // even if a later step fails.
        wczoraj_magic_box = TimeNow.Day;
        PlayerPrefs.SetInt("wczoraj_magic_box", TimeNow.Day);
        Destroy(Hit.gameObject);
        // Random.Range with int arguments excludes the upper bound, so Step01 is 1 to 6 and
        // exactly one prize branch runs.
        int Step01 = Random.Range(1,7);
        if (Step01 == 1)
        {
        // The integer upper bound is exclusive: 20 to 99 coins here, 1 to 2 pizzas, 3 to 5 eggs, 2
        // to 3 sandwiches and burgers.
        var Step02 = Random.Range(20,100);
        money += Step02;
        hack_save();
        message = "+"+Step02+" "+MONEY;
        StartCoroutine(say_to_me("money.wav"));
        }
        if (Step01 == 2)
        {
        var Step03 = Random.Range(1,3);
        fridge_pizza += Step03;
        hack_save();
        StartCoroutine(say_to_me("wow.wav"));
        message = "+"+Step03+" pizza";
        }
        if (Step01 == 3)
        {
        var Step04 = Random.Range(3,6);
        fridge_egg += Step04;
        hack_save();
        StartCoroutine(say_to_me("wow.wav"));
        message = "+"+Step04+" "+EGG;
        }
        if (Step01 == 4)
        {
        var Step05 = Random.Range(2,4);
        fridge_sandwich += Step05;
        hack_save();
        StartCoroutine(say_to_me("wow.wav"));
        message = "+"+Step05+" "+SANDWICH;
        }
        if (Step01 == 5)
        {
        var Step06 = Random.Range(2,4);
        fridge_burger += Step06;
        hack_save();
        StartCoroutine(say_to_me("wow.wav"));
        message = "+"+Step06+" "+BURGER;
        }
              if (Step01 == 6)
        {
        // Random.Range(1,2) over ints always returns 1, so this always adds one chocolate.
        var Step07 = Random.Range(1,2);
        fridge_chocolate += Step07;
        hack_save();
        StartCoroutine(say_to_me("wow.wav"));
        message = "+"+Step07+" "+CHOCOLATE;
        }
        }
        }
        else
        {message = INTERNET_NEED;}
        }

        if (Hit.gameObject.tag == "kapusta")
        {
        Destroy(Hit.gameObject);
        money += 12;
        StartCoroutine(play_sound(gold));
        health += 1;
        hack_save();
        }
    if (Hit.gameObject.tag == "krecik")
        {
        Destroy(Hit.gameObject);
        krecik_found += 1;
        money += 6;
        play += 8;
        hack_save();
        StartCoroutine(say_to_me("stupid.wav"));
        }

        // stuff
        if (money>1 && Hit.gameObject.tag == "Food")
        {
        Destroy(Hit.gameObject);
        food += 1;
        hack_save();
        }
        // Needs more than 40 coins, so at exactly 40 nothing is bought. The object is not
        // destroyed, so each hit allowed by the collision delay buys again.
        if (money>40 && Hit.gameObject.tag == "Food2")
        {
        food += 20;
        money -= 40;
        StartCoroutine(play_sound(cash_register));
        hack_save();
        }

        if (Hit.gameObject.tag == "Play")
        {
        Destroy(Hit.gameObject);
        play += 1;
        hack_save();
        }
      
        if (Hit.gameObject.tag == "say")
        {
        StartCoroutine(speak());
        }

        // SHOP

        if (Hit.gameObject.tag == "egg")
        {
        menu_shop_egg = true;
        }
        else
        {
         menu_shop_egg = false;
        }

        if (Hit.gameObject.tag == "health10")
        {
        menu_shop_health10 = true;
        }
        else
        {
         menu_shop_health10 = false;
        }

        if (Hit.gameObject.tag == "health25")
        {
        menu_shop_health25 = true;
        }
        else
        {
         menu_shop_health25 = false;
        }

        if (Hit.gameObject.tag == "health50")
        {
        menu_shop_health50 = true;
        }
        else
        {
         menu_shop_health50 = false;
        }

        if (Hit.gameObject.tag == "burger")
        {
        menu_shop_burger = true;
        }
        else
        {
        menu_shop_burger = false;
        }

        if (Hit.gameObject.tag == "sandwich")
        {
        menu_shop_sandwich = true;
        }
        else
        {
        menu_shop_sandwich = false;
        }

        if (Hit.gameObject.tag == "pizza")
        {
        menu_shop_pizza = true;
        }
        else
        {
        menu_shop_pizza = false;
        }

        if (Hit.gameObject.tag == "chocolate")
        {
        menu_shop_chocolate= true;
        }
        else
        {
        menu_shop_chocolate = false;
        }

        if (Hit.gameObject.tag == "czapka")
        {
        menu_shop_czapka= true;
        // Touching a shop item puts the accessory on the pet as a preview; on any other hit it
        // comes off again unless the matching I_have_ flag shows it was bought.
        czapka_on();

           }
        else
        {
        menu_shop_czapka = false;
        if (I_have_czapka == 0) {czapka_off();}
        }

        if (Hit.gameObject.tag == "czapka2")
        {
        menu_shop_czapka2 = true;
        czapka2_on();
           }

        else
        {
        menu_shop_czapka2 = false;
        if (I_have_czapka2 == 0) {czapka2_off();}
        }

        if (Hit.gameObject.tag == "czapka3")
        {
        menu_shop_czapka3 = true;
        czapka3_on();
           }
        else
        {
        menu_shop_czapka3 = false;
        if (I_have_czapka3 == 0) {czapka3_off();}
        }
        
        if (Hit.gameObject.tag == "czapka4")
        {
        menu_shop_czapka4 = true;
        czapka4_on();
           }
        else
        {
        menu_shop_czapka4 = false;
        if (I_have_czapka4 == 0) {czapka4_off();}
        }
        
        if (Hit.gameObject.tag == "czapka5")
        {
        menu_shop_czapka5= true;
        czapka5_on();
           }
        else
        {
        menu_shop_czapka5 = false;
        if (I_have_czapka5 == 0) {czapka5_off();}
        }
        
        if (Hit.gameObject.tag == "czapka6")
        {
        menu_shop_czapka6 = true;
        czapka6_on();
           }
        else
        {
        menu_shop_czapka6 = false;
        if (I_have_czapka6 == 0) {czapka6_off();}
        }
        
        if (Hit.gameObject.tag == "czapka7")
        {
        menu_shop_czapka7 = true;
        czapka7_on();
           }
        else
        {
        menu_shop_czapka7 = false;
        if (I_have_czapka7 == 0) {czapka7_off();}
        }
       
        if (Hit.gameObject.tag == "czapka8")
        {
        menu_shop_czapka8 = true;
        czapka8_on();
           }
        else
        {
        menu_shop_czapka8 = false;
        if (I_have_czapka8 == 0) {czapka8_off();}
        }
       
        if (Hit.gameObject.tag == "czapka9")
        {
        menu_shop_czapka9 = true;
        ShowCap9();
           }
        else
        {
        menu_shop_czapka9 = false;
        if (I_have_czapka9 == 0) {czapka9_off();}
        }
       
        if (Hit.gameObject.tag == "czapka10")
        {
        menu_shop_czapka10 = true;
        ShowCap10();
           }
        else
        {
        menu_shop_czapka10 = false;
        if (I_have_czapka10 == 0) {czapka10_off();}
        }
        // okulary
        
        if (Hit.gameObject.tag == "okular")
        {
        menu_shop_okular = true;
        okular_on();
           }
        else
        {
        menu_shop_okular = false;
        if (I_have_okular == 0) {okular_off();}
        }
        
        if (Hit.gameObject.tag == "okulary")
        {
        menu_shop_okulary = true;
        okulary_on();
           }
        else
        {
        menu_shop_okulary = false;
        if (I_have_okulary == 0) {okulary_off();}
        }
        
        if (Hit.gameObject.tag == "okularyR")
        {
        menu_shop_okularyR = true;
        okularyR_on();
           }
        else
        {
        menu_shop_okularyR = false;
        if (I_have_okularyR == 0) {okularyR_off();}
        }
        
        if (Hit.gameObject.tag == "rzesy")
        {
        menu_shop_rzesy = true;
        rzesy_on();
           }
        else
        {
        menu_shop_rzesy = false;
        if (I_have_rzesy == 0) {rzesy_off();}
        }
         // wasik
         
         if (Hit.gameObject.tag == "wasik")
        {
        menu_shop_wasik = true;
        wasik_on();
           }
        else
        {
        menu_shop_wasik = false;
        if (I_have_wasik == 0) {wasik_off();}
        }

        //ball
         if(distance_ball < 1.35f) // ball play 2
        {
        if(energy > 20)
        {
        // kick
        ball.GetComponent<Rigidbody>().AddForce((ball.transform.position - petTransform.transform.position) * ball_kick);
        StartCoroutine(OneSound(basket_sound,1, 1));
        StartCoroutine(play_add(3,1));
        }
        else
        {
        //too tired
        StartCoroutine(SayNo());
        }
        }
        // LEZAK
        if (Hit.gameObject.tag == "lezak")
        {
        // When both energy and play are full the pet refuses; otherwise energy and play rise, each
        // limited to one pending increase by its guard flag.
        if (energy == 100 && play == 100)
        {
        StartCoroutine(SayNo());
        sleep_now = false;
        }
        else
        {
        // sleep good
        StartCoroutine(energy_add(1,6));
        StartCoroutine(play_add(1,7));

        Vector3 Origin;
        Origin = leftEye.transform.localScale;
        // Flattening the eyes on the Y axis shows them closed while lying down.
        Origin.y = 0.088487f;
        leftEye.transform.localScale = Origin;

        Vector3 Direction;
        Direction = rightEye.transform.localScale;
        Direction.y = 0.088487f;
        rightEye.transform.localScale = Direction;
        
        
        Zzz.GetComponent<Renderer>().enabled = true;
        }
        }
        else
        {
        // sleep_now is cleared on every hit that is not a lezak, so the bed branch below is what
        // sets it to true again.
        sleep_now = false;
        }

        // BED
        if (Hit.gameObject.tag == "bed")
        {
        if (energy == 100)
        {
        StartCoroutine(SayNo());
        }
        else
        {
        // sleep good
        StartCoroutine(energy_add(1,5));
        puniam = 1;
        Zzz.GetComponent<Renderer>().enabled = true;
        sleep_now = true;
        }
        }
        else
        {
        // Zzz is hidden on any hit other than the bed, which also hides it right after the lezak
        // branch turned it on.
        Zzz.GetComponent<Renderer>().enabled = false;
        sleep_now = false;
        puniam = 0;
        }

        
        if (Hit.gameObject.tag == "basen")
        {
        StartCoroutine(play_add(1,3));
        SoapBubbles.GetComponent<Renderer>().enabled = true;
        StartCoroutine(vibrations());
        }
        else
        {
        SoapBubbles.GetComponent<Renderer>().enabled = false;
        }

        if( Hit.gameObject.tag == "shit" )
        {
        menu_shit = true;
        }
        else
        {
        menu_shit = false;
        }
        
        
        if( Hit.gameObject.tag == "fridge" )
        {
        menu_fridge = true;
        }
        else
        {
        menu_fridge = false;
        }
        
         if( Hit.gameObject.tag == "tv" )
        {
        menu_tv = true;
        }
        else
        {
        menu_tv = false;
        }

        // CONSOLE
        if( Hit.gameObject.tag == "red_button" )
        {
        menu_red_button = true;
        }
        else
        {
        menu_red_button = false;
        }
        // P vs S
        if( Hit.gameObject.tag == "potaty_vs_shit" )
        {
        menu_potaty_vs_shit = true;
        }
        else
        {
        menu_potaty_vs_shit = false;
        }

        // flappy
        if( Hit.gameObject.tag == "flappy" )
        {
        menu_flappy = true;
        }
        else
        {
        menu_flappy = false;
        }

         // GAME
        if( Hit.gameObject.tag == "pc" )
        {
        menu_game = true;
        }
        else
        {
        menu_game = false;
        }

        if( Hit.gameObject.tag == "szafa" )
        {
        menu_szafa = true;
        }
        else
        {
        menu_szafa = false;
        }
        
        if( Hit.gameObject.tag == "health" )
        {
        menu_health = true;
        }
        else
        {
        menu_health = false;
        }

        if( Hit.gameObject.tag == "shop" )
        {
        menu_shop = true;
        }
        else
        {
        menu_shop = false;
        }

        if( Hit.gameObject.tag == "school" )
        {
        // Opening the school menu closes the name menu, so the two never show together.
        menu_school = true;
        menu_name = false;
        }
        else
        {
        menu_school = false;
        }

        if( Hit.gameObject.tag == "hifi" )
        {
        menu_hifi = true;
        }
        else
        {
        menu_hifi = false;
        }

    

        if( Hit.gameObject.tag == "matma" )
        {
        menu_matma = true;
        }
        else
        {
        menu_matma = false;
        }

        if( Hit.gameObject.tag == "wlacznik" )
        {
        menu_wlacznik = true;
        }
        else
        {
        menu_wlacznik = false;
        }

        // While this wait runs, every later collision is dropped, so menu flags set above stay as
        // they are until the pet hits something new after the delay.
        yield return new WaitForSeconds(wait_collision);
        one_on_controller_Hit = true;
        }
    }

    /// <summary>
    /// Only one timer runs at a time: it waits 30 to 119 seconds and then starts the next round, so
    /// it keeps restarting for as long as the object lives.
    /// </summary>
    IEnumerator one_shit()
    {
        if(oneSayFart == true)
        {
        oneSayFart = false;
        // The wait keeps farts far apart so they do not sound one after another.
        yield return new WaitForSeconds(Random.Range(30,120)); // no tempo nie wiecej niz pare róźnych tzrasków
        // The new coroutine starts while oneSayFart is still false, so it returns at once; the
        // flag is reset just after, and the guard holds only during the wait.
        StartCoroutine(one_shit());
        oneSayFart = true;
        }
    }

    IEnumerator Play3DSound()
    {
    if (can_speak_now == true)
    {
    StartCoroutine(say_to_me("fart.wav"));    
    Vector3 spawnPosition;
        spawnPosition = petTransform.transform.position;
        spawnPosition.y = petTransform.transform.position.y + 0.9f;
        // Lifting the pet 0.9 units gives a jump before the spawned object appears at PlaceSpawn.
        petTransform.transform.position = spawnPosition;

    Instantiate(objectToSpawn, PlaceSpawn.transform.position, Quaternion.identity);
    yield return new WaitForSeconds(1);
    }
    else
    {
    // When the pet cannot speak, a different clip plays and the jump and spawn wait two seconds.
    StartCoroutine(say_to_me("ofuck.wav"));
    yield return new WaitForSeconds(2);
    Vector3 spawnPosition2;
        spawnPosition2 = petTransform.transform.position;
        spawnPosition2.y = petTransform.transform.position.y + 0.9f;
        petTransform.transform.position = spawnPosition2;

    Instantiate(objectToSpawn, PlaceSpawn.transform.position, Quaternion.identity);
    yield return new WaitForSeconds(1);
    }
    // Food is taken off after the wait ends, whichever branch ran, and may go below zero since it
    // is not clamped.
    food -= 3;
    hack_save();
    }

    IEnumerator SayNo()
    {
        // The guard keeps repeated collisions from stacking "no" clips; further calls do nothing
        // during the two seconds.
        if(oneSayNo == true)
        {
        oneSayNo = false;
        StartCoroutine(say_to_me("no.wav"));
        yield return new WaitForSeconds(2);
        oneSayNo = true;
        }
    }

    IEnumerator SayPoor()
    {
        if(oneSayPoor == true)
        {
        oneSayPoor = false;
        StartCoroutine(say_to_me("im.wav"));
        yield return new WaitForSeconds(1);
        StartCoroutine(say_to_me("poor.wav"));
        yield return new WaitForSeconds(2);
        oneSayPoor = true;
        }
    }

    /// <summary>
    /// Points are added at once, but saving waits for the delay; calls made while one is pending
    /// are dropped, not queued.
    /// </summary>
    IEnumerator play_add(int play_point, int play_time_delay)
    {
        if(play_one == true)
        {
        play_one = false;
        play += play_point;
        yield return new WaitForSeconds(play_time_delay);
        hack_save();
        play_one = true;
        }
    }

    IEnumerator energy_add(int energy_point, int energy_time_delay)
    {
        if(energy_one == true)
        {
        energy_one = false;
        energy += energy_point;
        yield return new WaitForSeconds(energy_time_delay);
        hack_save();
        energy_one = true;
        }
    }

    IEnumerator poop(string fileName)
    {
    // The path is set even when recording is already running, so a second call changes
    // pstrFilename for the save under way.
    pstrFilename = Application.temporaryCachePath +"/"+ fileName;
        if (mic_on == true)
        {
        mic_on = false;
       
        float recordSeconds = 2.5f;
        float recordPitch = 1f;
        GameObject.Find("Tablica-say").GetComponent<Renderer> ().enabled = true;
        // Microphone.Start takes whole seconds, so the 2.5 second length is cut to 2 while the
        // wait below still lasts 2.5 seconds.
        GetComponent<AudioSource>().clip = Microphone.Start(null, false, (int)recordSeconds, 44100);
        // say_word -1 and the closed school menu mark the recording phase; both are restored when
        // playback begins.
        say_word = -1;
        menu_school = false;
        yield return new WaitForSeconds(recordSeconds);
        //play
       say_word = 1;
       menu_school = true;
      // Pitch is set back to 1 so a pitch left over from an earlier clip does not change the
      // playback.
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
    // mic_on is restored only after the animation, so a new recording cannot start during
    // playback.
    mic_on = true;
       }
    }
}
