/*
 * Drives the pet's visible and audible reactions inside the PouController partial class. Its
 * methods switch accessory renderers and the 15 point lights on or off, clamp the stats and
 * reshape the belly from food, and reset the pet or ball when they leave their areas. Coroutines
 * that must not overlap share one pattern: a bool latch is cleared on entry, the work and waits
 * run, and then the latch is set again, so any start made in between returns at once and does
 * nothing. Several paths change food, play, energy, money or goal_scores and then call hack_save.
 * The learn_word recording clears menu_school, which menu_school2 reads to choose between learn
 * state and main-menu state.
 */
using UnityEngine;
using System.Collections;

public partial class PouController : MonoBehaviour
{
    /// <summary>
    /// GameObject.Find looks each part up by name on every call and finds only active objects, so a
    /// renamed or inactive part leaves a null that makes GetComponent throw; czapka9_off hides the
    /// same two names.
    /// </summary>
    public void czapka9_on()
    {
        GameObject.Find("Czapka9-1").GetComponent<Renderer>().enabled = true;
        GameObject.Find("Czapka9-2").GetComponent<Renderer>().enabled = true;
    }

    public void czapka9_off()
    {
        GameObject.Find("Czapka9-1").GetComponent<Renderer>().enabled = false;
        GameObject.Find("Czapka9-2").GetComponent<Renderer>().enabled = false;
    }

    /// <summary>
    /// Works like the two-part pairs but with three named parts, and czapka10_off must hide the
    /// same three.
    /// </summary>
    public void czapka10_on()
    {
        GameObject.Find("Czapka10-1").GetComponent<Renderer>().enabled = true;
        GameObject.Find("Czapka10-2").GetComponent<Renderer>().enabled = true;
        GameObject.Find("Czapka10-3").GetComponent<Renderer>().enabled = true;
    }

    public void czapka10_off()
    {
        GameObject.Find("Czapka10-1").GetComponent<Renderer>().enabled = false;
        GameObject.Find("Czapka10-2").GetComponent<Renderer>().enabled = false;
        GameObject.Find("Czapka10-3").GetComponent<Renderer>().enabled = false;
    }

    public void okular_on()
    {
        GameObject.Find("Okular").GetComponent<Renderer>().enabled = true;
        GameObject.Find("Okular-wisi").GetComponent<Renderer>().enabled = true;
    }

    public void okular_off()
    {
        GameObject.Find("Okular").GetComponent<Renderer>().enabled = false;
        GameObject.Find("Okular-wisi").GetComponent<Renderer>().enabled = false;
    }

    public void okulary_on()
    {
        GameObject.Find("Okular2").GetComponent<Renderer>().enabled = true;
        GameObject.Find("Okular1").GetComponent<Renderer>().enabled = true;
    }

    public void okulary_off()
    {
        GameObject.Find("Okular2").GetComponent<Renderer>().enabled = false;
        GameObject.Find("Okular1").GetComponent<Renderer>().enabled = false;
    }

    public void okularyR_on()
    {
        GameObject.Find("OkularR2").GetComponent<Renderer>().enabled = true;
        GameObject.Find("OkularR1").GetComponent<Renderer>().enabled = true;
    }

    public void okularyR_off()
    {
        GameObject.Find("OkularR2").GetComponent<Renderer>().enabled = false;
        GameObject.Find("OkularR1").GetComponent<Renderer>().enabled = false;
    }

    /// <summary>
    /// Shows all eight parts rzes1 to rzes8; rzesy_off hides the same eight, so adding a part means
    /// editing both methods.
    /// </summary>
    public void rzesy_on()
    {
        GameObject.Find("rzes1").GetComponent<Renderer>().enabled = true;
        GameObject.Find("rzes2").GetComponent<Renderer>().enabled = true;
        GameObject.Find("rzes3").GetComponent<Renderer>().enabled = true;
        GameObject.Find("rzes4").GetComponent<Renderer>().enabled = true;
        GameObject.Find("rzes5").GetComponent<Renderer>().enabled = true;
        GameObject.Find("rzes6").GetComponent<Renderer>().enabled = true;
        GameObject.Find("rzes7").GetComponent<Renderer>().enabled = true;
        GameObject.Find("rzes8").GetComponent<Renderer>().enabled = true;
    }

    public void rzesy_off()
    {
        GameObject.Find("rzes1").GetComponent<Renderer>().enabled = false;
        GameObject.Find("rzes2").GetComponent<Renderer>().enabled = false;
        GameObject.Find("rzes3").GetComponent<Renderer>().enabled = false;
        GameObject.Find("rzes4").GetComponent<Renderer>().enabled = false;
        GameObject.Find("rzes5").GetComponent<Renderer>().enabled = false;
        GameObject.Find("rzes6").GetComponent<Renderer>().enabled = false;
        GameObject.Find("rzes7").GetComponent<Renderer>().enabled = false;
        GameObject.Find("rzes8").GetComponent<Renderer>().enabled = false;
    }

    /// <summary>
    /// A single named part, shown here and hidden by wasik_off.
    /// </summary>
    public void wasik_on() => GameObject.Find("Wasik").GetComponent<Renderer>().enabled = true;

    public void wasik_off() => GameObject.Find("Wasik").GetComponent<Renderer>().enabled = false;

    /// <summary>
    /// Arms one delayed one_shit: the latch oneSayFart is cleared, a wait of 30 to 119 whole
    /// seconds follows (the int overload of Random.Range excludes 120), then one_shit starts and
    /// the latch is re-armed. Calls made during the wait do nothing, so at most one is pending.
    /// </summary>
    public IEnumerator Fart()
    {
        if (oneSayFart)
        {
            oneSayFart = false;
            yield return new WaitForSeconds(Random.Range(30, 120));
            // StartCoroutine returns at the first yield of one_shit, so the latch is re-armed
            // while one_shit is still running.
            StartCoroutine(one_shit());
            oneSayFart = true;
        }
    }

    /// <summary>
    /// Both branches lift the pet 0.9 units, spawn objectToSpawn at PlaceSpawn, subtract 3 from
    /// food and save. With can_speak_now true it also plays two clips and waits 1 + 2 seconds
    /// before the food drop instead of 1. For example, food 50 becomes 47, which Pou_fat_overclock
    /// maps to the 1.340516 width band.
    /// </summary>
    public IEnumerator one_shit()
    {
        if (can_speak_now)
        {
            StartCoroutine(say_to_me("fart.wav"));
            Vector3 position = petTransform.transform.position;
            // Vector3 is a struct, so the changed copy must be written back to position for the
            // move to take effect.
            position.y = petTransform.transform.position.y + 0.9f;
            petTransform.transform.position = position;
            Instantiate(objectToSpawn, PlaceSpawn.transform.position, Quaternion.identity);
            yield return new WaitForSeconds(1);
            StartCoroutine(say_to_me("ofuck.wav"));
            yield return new WaitForSeconds(2);
            food -= 3;
            hack_save();
        }
        else
        {
            Vector3 position = petTransform.transform.position;
            position.y = petTransform.transform.position.y + 0.9f;
            petTransform.transform.position = position;
            Instantiate(objectToSpawn, PlaceSpawn.transform.position, Quaternion.identity);
            yield return new WaitForSeconds(1);
            food -= 3;
            hack_save();
        }
    }

    /// <summary>
    /// The latch is cleared before the first yield, so when both clamps in one Pou_fat_overclock
    /// call start SayNo, the second start returns at once and the clip plays once; the latch
    /// reopens 2 seconds later.
    /// </summary>
    public IEnumerator SayNo()
    {
        if (oneSayNo)
        {
            oneSayNo = false;
            StartCoroutine(say_to_me("no.wav"));
            yield return new WaitForSeconds(2);
            oneSayNo = true;
        }
    }

    /// <summary>
    /// Plays two clips 1 second apart and ignores new calls for 3 seconds in total.
    /// </summary>
    public IEnumerator SayPoor()
    {
        if (oneSayPoor)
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
    /// Inverts each of the 15 lights rather than setting them, so lights already out of step stay
    /// out of step; wlacznik_on then blocks further toggles for 3 seconds.
    /// </summary>
    public IEnumerator ToggleLights()
    {
        if (wlacznik_on)
        {
            wlacznik_on = false;
            Pointlight1.GetComponent<Light>().enabled = !Pointlight1.GetComponent<Light>().enabled;
            Pointlight2.GetComponent<Light>().enabled = !Pointlight2.GetComponent<Light>().enabled;
            Pointlight3.GetComponent<Light>().enabled = !Pointlight3.GetComponent<Light>().enabled;
            Pointlight4.GetComponent<Light>().enabled = !Pointlight4.GetComponent<Light>().enabled;
            Pointlight5.GetComponent<Light>().enabled = !Pointlight5.GetComponent<Light>().enabled;
            Pointlight6.GetComponent<Light>().enabled = !Pointlight6.GetComponent<Light>().enabled;
            Pointlight7.GetComponent<Light>().enabled = !Pointlight7.GetComponent<Light>().enabled;
            Pointlight8.GetComponent<Light>().enabled = !Pointlight8.GetComponent<Light>().enabled;
            Pointlight9.GetComponent<Light>().enabled = !Pointlight9.GetComponent<Light>().enabled;
            Pointlight10.GetComponent<Light>().enabled = !Pointlight10.GetComponent<Light>().enabled;
            Pointlight11.GetComponent<Light>().enabled = !Pointlight11.GetComponent<Light>().enabled;
            Pointlight12.GetComponent<Light>().enabled = !Pointlight12.GetComponent<Light>().enabled;
            Pointlight13.GetComponent<Light>().enabled = !Pointlight13.GetComponent<Light>().enabled;
            Pointlight14.GetComponent<Light>().enabled = !Pointlight14.GetComponent<Light>().enabled;
            Pointlight15.GetComponent<Light>().enabled = !Pointlight15.GetComponent<Light>().enabled;
            yield return new WaitForSeconds(3);
            wlacznik_on = true;
        }
    }

    /// <summary>
    /// Sets all 15 lights on without checking the wlacznik_on lockout.
    /// </summary>
    public void TurnLightsOn()
    {
        Pointlight1.GetComponent<Light>().enabled = true;
        Pointlight2.GetComponent<Light>().enabled = true;
        Pointlight3.GetComponent<Light>().enabled = true;
        Pointlight4.GetComponent<Light>().enabled = true;
        Pointlight5.GetComponent<Light>().enabled = true;
        Pointlight6.GetComponent<Light>().enabled = true;
        Pointlight7.GetComponent<Light>().enabled = true;
        Pointlight8.GetComponent<Light>().enabled = true;
        Pointlight9.GetComponent<Light>().enabled = true;
        Pointlight10.GetComponent<Light>().enabled = true;
        Pointlight11.GetComponent<Light>().enabled = true;
        Pointlight12.GetComponent<Light>().enabled = true;
        Pointlight13.GetComponent<Light>().enabled = true;
        Pointlight14.GetComponent<Light>().enabled = true;
        Pointlight15.GetComponent<Light>().enabled = true;
    }

    /// <summary>
    /// Turns all 15 lights off; neither this method nor TurnLightsOn touches wlacznik_on, so a
    /// running ToggleLights lockout still ends after its 3 seconds.
    /// </summary>
    public void Wlacznik_off()
    {
        Pointlight1.GetComponent<Light>().enabled = false;
        Pointlight2.GetComponent<Light>().enabled = false;
        Pointlight3.GetComponent<Light>().enabled = false;
        Pointlight4.GetComponent<Light>().enabled = false;
        Pointlight5.GetComponent<Light>().enabled = false;
        Pointlight6.GetComponent<Light>().enabled = false;
        Pointlight7.GetComponent<Light>().enabled = false;
        Pointlight8.GetComponent<Light>().enabled = false;
        Pointlight9.GetComponent<Light>().enabled = false;
        Pointlight10.GetComponent<Light>().enabled = false;
        Pointlight11.GetComponent<Light>().enabled = false;
        Pointlight12.GetComponent<Light>().enabled = false;
        Pointlight13.GetComponent<Light>().enabled = false;
        Pointlight14.GetComponent<Light>().enabled = false;
        Pointlight15.GetComponent<Light>().enabled = false;
    }

    /// <summary>
    /// Adds play_point at once but saves only after play_time_delay seconds. A call made during
    /// that delay is dropped, points included, because play_one is still false. Values above 100
    /// are cut back by Pou_fat_overclock, not here.
    /// </summary>
    public IEnumerator play_add(int play_point, int play_time_delay)
    {
        if (play_one)
        {
            play_one = false;
            play += play_point;
            yield return new WaitForSeconds(play_time_delay);
            hack_save();
            play_one = true;
        }
    }

    /// <summary>
    /// Same latch and delayed save as play_add, applied to energy through energy_one.
    /// </summary>
    public IEnumerator energy_add(int energy_point, int energy_time_delay)
    {
        if (energy_one)
        {
            energy_one = false;
            energy += energy_point;
            yield return new WaitForSeconds(energy_time_delay);
            hack_save();
            energy_one = true;
        }
    }

    /// <summary>
    /// Plays basket_sound from the ball's AudioSource and, through one_sound_on, blocks further
    /// calls for time_sound seconds.
    /// </summary>
    public IEnumerator OneSound(AudioClip name, float volume, float time_sound)
    {
        if (one_sound_on)
        {
            one_sound_on = false;
            // The volume scale divides by this object's AudioSource volume; for example, a volume
            // of 0.5 gives a scale of 2.
            ball.GetComponent<AudioSource>().PlayOneShot(basket_sound, 1f / GetComponent<AudioSource>().volume);
            yield return new WaitForSeconds(time_sound);
            one_sound_on = true;
        }
    }

    /// <summary>
    /// Records from the microphone, replays the clip, passes the path to StartWriting and animates
    /// Jezyk. mic_on stays false from start to end, about 2.5 + 1.6 seconds, so overlapping calls
    /// are ignored.
    /// </summary>
    public IEnumerator learn_word(string file)
    {
        // The path is set only when this call records, so a call during a recording does not
        // change the file name of the save under way.
        if (mic_on)
        {
            pstrFilename = Application.temporaryCachePath + "/" + file;
            mic_on = false;
            float time = 2.5f;
            GameObject.Find("Tablica-say").GetComponent<Renderer>().enabled = true;
            // null selects the default device and false turns off looping. (int)time truncates 2.5
            // to a 2-second buffer at 44100 Hz, while the wait below lasts 2.5 seconds.
            GetComponent<AudioSource>().clip = Microphone.Start(null, false, (int)time, 44100);
            say_word = -1;
            // While this is false, menu_school2 takes its else branch (learn_on false, main_menu
            // 1, can_speak_now true) until the line after the wait sets it back.
            menu_school = false;
            yield return new WaitForSeconds(time);
            say_word = 1;
            menu_school = true;
            GetComponent<AudioSource>().pitch = 1f;
            GetComponent<AudioSource>().Play();
            StartWriting(pstrFilename);
            pbooOutput = true;
            GameObject.Find("Tablica-say").GetComponent<Renderer>().enabled = false;
            // Eight cycles of 0.1 s open and 0.1 s closed move the Jezyk y scale between the two
            // values for 1.6 seconds, ending at 0.10487.
            for (int n = 0; n < 8; n++)
            {
                Vector3 scale = GameObject.Find("Jezyk").transform.localScale;
                scale.y = 0.1906909f;
                GameObject.Find("Jezyk").transform.localScale = scale;
                yield return new WaitForSeconds(0.1f);
                scale = GameObject.Find("Jezyk").transform.localScale;
                scale.y = 0.10487f;
                GameObject.Find("Jezyk").transform.localScale = scale;
                yield return new WaitForSeconds(0.1f);
            }
            mic_on = true;
        }
    }

    /// <summary>
    /// Random.Range(1, 5) returns 1 to 4, one value per branch, so exactly one two-clip line plays
    /// with its clips 1 second apart; can_speak and one_speak block new starts until it finishes.
    /// </summary>
    public IEnumerator speak()
    {
        if (can_speak)
        {
            can_speak = false;
            speak_random = Random.Range(1, 5);
            if (one_speak)
            {
                one_speak = false;
                if (speak_random == 1)
                {
                    StartCoroutine(say_to_me("im.wav"));
                    yield return new WaitForSeconds(1);
                    StartCoroutine(say_to_me("hungry.wav"));
                    yield return new WaitForSeconds(1);
                    one_speak = true;
                }
                if (speak_random == 2)
                {
                    StartCoroutine(say_to_me("youare.wav"));
                    yield return new WaitForSeconds(1);
                    StartCoroutine(say_to_me("stupid.wav"));
                    yield return new WaitForSeconds(1);
                    one_speak = true;
                }
                if (speak_random == 3)
                {
                    StartCoroutine(say_to_me("im.wav"));
                    yield return new WaitForSeconds(1);
                    StartCoroutine(say_to_me("boring.wav"));
                    yield return new WaitForSeconds(1);
                    one_speak = true;
                }
                if (speak_random == 4)
                {
                    StartCoroutine(say_to_me("im.wav"));
                    yield return new WaitForSeconds(1);
                    StartCoroutine(say_to_me("sick.wav"));
                    yield return new WaitForSeconds(1);
                    one_speak = true;
                }
                can_speak = true;
            }
        }
    }

    /// <summary>
    /// Only a flag equal to 1 shows its accessory. Any other value leaves that accessory as it is
    /// rather than hiding it, so the matching _off methods must be called to remove one.
    /// </summary>
    public void wear_me()
    {
        if (I_have_czapka == 1)
            czapka_on();
        if (I_have_czapka2 == 1)
            czapka2_on();
        if (I_have_czapka3 == 1)
            czapka3_on();
        if (I_have_czapka4 == 1)
            czapka4_on();
        if (I_have_czapka5 == 1)
            czapka5_on();
        if (I_have_czapka6 == 1)
            czapka6_on();
        if (I_have_czapka7 == 1)
            czapka7_on();
        if (I_have_czapka8 == 1)
            czapka8_on();
        if (I_have_czapka9 == 1)
            czapka9_on();
        if (I_have_czapka10 == 1)
            czapka10_on();
        if (I_have_okular == 1)
            okular_on();
        if (I_have_okulary == 1)
            okulary_on();
        if (I_have_okularyR == 1)
            okularyR_on();
        if (I_have_rzesy == 1)
            rzesy_on();
        if (I_have_wasik == 1)
            wasik_on();
    }

    /// <summary>
    /// When the pet has fallen below y = -10 it is placed at (2, 0, 3), one axis at a time, and
    /// then the wow sound and dead_pou start; a pet at or above -10 is left alone.
    /// </summary>
    public void Pou_position()
    {
        if (petTransform.transform.position.y < -10)
        {
            Vector3 position = petTransform.transform.position;
            position.x = 2;
            petTransform.transform.position = position;
            position = petTransform.transform.position;
            position.y = 0;
            petTransform.transform.position = position;
            position = petTransform.transform.position;
            position.z = 3;
            petTransform.transform.position = position;
            StartCoroutine(play_sound(wow));
            StartCoroutine(dead_pou());
        }
    }

    /// <summary>
    /// The ball is out when y &lt; -10 or x lies outside -18 to -10.5, and it is then put back near
    /// (-14.76657, -2.82094, 5). Random.Range(-1, 1) on ints gives -1 or 0, so each axis lands on
    /// its base or one unit less; for example, x is -14.76657 or -15.76657.
    /// </summary>
    public void ball_position()
    {
        if (ball.transform.position.y < -10 || ball.transform.position.x > -10.5f || ball.transform.position.x < -18)
        {
            Vector3 position = ball.transform.position;
            position.x = -14.76657f + Random.Range(-1, 1);
            ball.transform.position = position;
            position = ball.transform.position;
            position.y = -2.82094f + Random.Range(-1, 1);
            ball.transform.position = position;
            position = ball.transform.position;
            position.z = 5 + Random.Range(-1, 1);
            ball.transform.position = position;
            GameObject.Find("Ball").GetComponent<AudioSource>().clip = gwizdek_sound;
            // The volume scale is 0.4 divided by this object's AudioSource volume.
            GameObject.Find("Ball").GetComponent<AudioSource>().PlayOneShot(gwizdek_sound, 0.4f / GetComponent<AudioSource>().volume);
            hack_save();
            StartCoroutine(say_to_me("ofuck.wav"));
        }
        // The goal test reads the position after any reset above; a reset z is 4 or 5, so a ball
        // just put back never scores in the same call. Each goal adds 7 money and 1 to
        // goal_scores, saves, and updates both texts before the ball is reset.
        if (ball.transform.position.z < 0.98f)
        {
            money += 7;
            goal_scores += 1;
            hack_save();
            // Concatenating with string.Empty turns the number into text.
            GameObject.Find("GUI_Money").GetComponent<GUIText>().text = string.Empty + money;
            StartCoroutine(say_to_me("wow.wav"));
            GameObject.Find("Goal_scores").GetComponent<TextMesh>().text = string.Empty + goal_scores;
            Vector3 position = ball.transform.position;
            position.x = -14.76657f + Random.Range(-1, 1);
            ball.transform.position = position;
            position = ball.transform.position;
            position.y = -2.82094f + Random.Range(-1, 1);
            ball.transform.position = position;
            position = ball.transform.position;
            position.z = 5 + Random.Range(-1, 1);
            ball.transform.position = position;
        }
    }

    /// <summary>
    /// Clamps first and then sets the belly width, so food 140 is cut to 130 and then falls in the
    /// band above 119, giving width 1.770516. Only the food and health clamps call SayNo; every
    /// clamp saves.
    /// </summary>
    public void Pou_fat_overclock()
    {
        if (food > 130)
        {
            food = 130;
            StartCoroutine(SayNo());
            hack_save();
        }
        if (health > 100)
        {
            health = 100;
            StartCoroutine(SayNo());
            hack_save();
        }
        if (play > 100)
        {
            play = 100;
            hack_save();
        }
        if (energy > 100)
        {
            energy = 100;
            hack_save();
        }
        // For whole-number food the bands are below 5, 5-19, 20-49, 50-69, 70-79, 101-109, 110-119
        // and 120 up; food from 80 to 100 matches none and keeps the width from the last call.
        if (food < 5)
            SetBellyWidth(1.0811197f);
        if (food > 4 && food < 20)
            SetBellyWidth(1.140516f);
        if (food > 19 && food < 50)
            SetBellyWidth(1.340516f);
        if (food > 49 && food < 70)
            SetBellyWidth(1.440516f);
        if (food > 69 && food < 80)
            SetBellyWidth(1.540516f);
        if (food > 100 && food < 110)
            SetBellyWidth(1.650516f);
        if (food > 109 && food < 120)
            SetBellyWidth(1.700516f);
        if (food > 119)
            SetBellyWidth(1.770516f);
    }

    /// <summary>
    /// Changes only the x scale of Brzuch and keeps y and z.
    /// </summary>
    private void SetBellyWidth(float width)
    {
        Vector3 scale = Brzuch.transform.localScale;
        scale.x = width;
        Brzuch.transform.localScale = scale;
    }

    /// <summary>
    /// Reads menu_school, which learn_word clears while recording and sets again afterwards. True
    /// turns on learn_on and sets can_speak_now false, so one_shit plays no clips; false turns
    /// learn_on off and sets main_menu to 1.
    /// </summary>
    public void menu_school2()
    {
        if (menu_school)
        {
            learn_on = true;
            can_speak_now = false;
        }
        else
        {
            learn_on = false;
            main_menu = 1;
            can_speak_now = true;
        }
    }

    /// <summary>
    /// Zero Euler angles clear any world rotation of the pet.
    /// </summary>
    public void Pou_prosto() => petTransform.transform.eulerAngles = new Vector3(0, 0, 0);

    /// <summary>
    /// Runs only while go_jump_place is true and clears it, so each arming allows one move.
    /// jump_place 1 to 11 picks a fixed position, for example 3 gives (1, 1.5, 3); any other value
    /// moves nothing but still uses up the flag.
    /// </summary>
    public void Next_Place()
    {
        if (go_jump_place)
        {
            go_jump_place = false;
            if (jump_place == 1)
                petTransform.transform.position = new Vector3(-1, -2, 3);
            if (jump_place == 2)
                petTransform.transform.position = new Vector3(5, -2, 4);
            if (jump_place == 3)
                petTransform.transform.position = new Vector3(1, 1.5f, 3);
            if (jump_place == 4)
                petTransform.transform.position = new Vector3(7, 1.5f, 3);
            if (jump_place == 5)
                petTransform.transform.position = new Vector3(-1, 5, 3);
            if (jump_place == 6)
                petTransform.transform.position = new Vector3(-14, -2, 6);
            if (jump_place == 7)
                petTransform.transform.position = new Vector3(22, -2, 9);
            if (jump_place == 8)
                petTransform.transform.position = new Vector3(55, -2, 14);
            if (jump_place == 9)
                petTransform.transform.position = new Vector3(80, -2, 6);
            if (jump_place == 10)
                petTransform.transform.position = new Vector3(103, -2, 2);
            if (jump_place == 11)
                petTransform.transform.position = new Vector3(-25, -3, 7);
        }
    }
}
