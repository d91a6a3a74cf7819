/*
 * Schedules remotely configured promotions. Start probes a server text file to test connectivity
 * and, if it is reachable, runs two coroutines side by side. OpenGooglePlay fetches link, wait and
 * mode files, waits, then opens a store link depending on launch counters kept in PlayerPrefs.
 * OpenIntersitial fetches a timing code and shows four interstitials in sequence. Every remote
 * path is built from server_link and game_name, so both must be set before Start runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class Reklama_Zdalna : MonoBehaviour
{
    public string game_name = string.Empty;
    public string server_link = string.Empty;
    /// <summary>
    /// Counts completed OpenGooglePlay waits since the primary link last changed, persisted under
    /// the key "running".
    /// </summary>
    public int running = 0;
    /// <summary>
    /// Counts the same waits but is never reset, persisted under "running2"; it drives the
    /// secondary link.
    /// </summary>
    public int running2 = 0;
    /// <summary>
    /// Replaced by the server text; a value matching none of the modes below opens no primary link.
    /// </summary>
    public string running_mode = "0";
    public int internet = 0;
    /// <summary>
    /// Seconds between interstitials; server codes overwrite these four, and an unmatched code
    /// keeps the current values.
    /// </summary>
    public int wait_a = 10;
    public int wait_b = 1;
    public int wait_c = 61;
    public int wait_d = 91;
    public string GooglePlay_Url;
    public WWW GP_get;
    public string link_GP_Url;
    public string link_GP_Url_was;
    public string link_GP_Url2;
    public string waitGP_Url;
    public WWW waitGP_get;
    public string wait_GP_string;
    /// <summary>
    /// Stays at 9999 seconds if the wait code matches none of the known strings.
    /// </summary>
    public int wait_GP = 9999;

    public IEnumerator Start () {
        GooglePlay_Url = "http://" + server_link + "/adds/" + game_name + "_GPlink.txt";
        GP_get = new WWW(GooglePlay_Url);
        yield return GP_get;
        // Only the error field decides connectivity; the text fetched here is discarded and
        // downloaded again by OpenGooglePlay.
        if(!string.IsNullOrEmpty(GP_get.error)){ 
            internet = 0;
        }else{ 
            internet = 1;
        }
        // Loaded even when offline; PlayerPrefs.GetInt returns 0 for a missing key, so a first
        // launch starts both counters at zero.
        running = PlayerPrefs.GetInt("running");
        running2 = PlayerPrefs.GetInt("running2");
        if(internet == 1){
            // Both coroutines run concurrently and neither waits for the other.
            StartCoroutine(OpenGooglePlay());
            StartCoroutine(OpenIntersitial());
        }
    }

    public IEnumerator OpenGooglePlay() {
        GooglePlay_Url = "http://" + server_link + "/adds/" + game_name + "_GPlink.txt";
        GP_get = new WWW(GooglePlay_Url);
        yield return GP_get;
        // A failed request leaves empty text; it is not taken for a new link below.
        link_GP_Url = GP_get.text;
        // Files are fetched one after another; a failed one leaves its field empty, which matches
        // no code or mode below.
        string GooglePlay_Url2 = "http://" + server_link + "/adds/" + game_name + "_GPlink2.txt";
        WWW GP_get2 = new WWW(GooglePlay_Url2);
        yield return GP_get2;
        link_GP_Url2 = GP_get2.text;
        waitGP_Url = "http://" + server_link + "/adds/" + game_name + "_GPwait.txt";
        waitGP_get = new WWW(waitGP_Url);
        yield return waitGP_get;
        wait_GP_string = waitGP_get.text;
        string running_mode_Url = "http://" + server_link + "/adds/" + game_name + "_RunningMode.txt";
        WWW running_mode_get = new WWW(running_mode_Url);
        yield return running_mode_get;
        running_mode = running_mode_get.text;
        link_GP_Url_was = PlayerPrefs.GetString("link_GP_Url_was");
        // The counter resets only when the download succeeded and the link differs from the stored
        // one, so launch counting restarts for each new link.
        if(link_GP_Url == link_GP_Url_was || !string.IsNullOrEmpty(GP_get.error)){

        }else{
            link_GP_Url_was = link_GP_Url;
            PlayerPrefs.SetString("link_GP_Url_was", link_GP_Url_was);
            running = 0;
            PlayerPrefs.SetInt("running", running);
        }
        // Each four-digit code gives a range in seconds; integer Range excludes its maximum, so
        // "0510" waits 5 to 9 seconds and "0000" always 0.
        if(wait_GP_string == "0000") wait_GP = UnityEngine.Random.Range(0,1);
        if(wait_GP_string == "0005") wait_GP = UnityEngine.Random.Range(0,5);
        if(wait_GP_string == "0510") wait_GP = UnityEngine.Random.Range(5,10);
        if(wait_GP_string == "1015") wait_GP = UnityEngine.Random.Range(10,15);
        if(wait_GP_string == "1020") wait_GP = UnityEngine.Random.Range(10,20);
        if(wait_GP_string == "1520") wait_GP = UnityEngine.Random.Range(15,20);
        if(wait_GP_string == "1530") wait_GP = UnityEngine.Random.Range(15,30);
        if(wait_GP_string == "2030") wait_GP = UnityEngine.Random.Range(20,30);
        if(wait_GP_string == "2040") wait_GP = UnityEngine.Random.Range(20,40);
        if(wait_GP_string == "3040") wait_GP = UnityEngine.Random.Range(30,40);
        if(wait_GP_string == "3060") wait_GP = UnityEngine.Random.Range(30,60);
        if(wait_GP_string == "3090") wait_GP = UnityEngine.Random.Range(30,90);
        // A wait of 999999 seconds is about 11.6 days, so in practice no link opens.
        if(wait_GP_string == "9999") wait_GP = 999999;
        yield return new UnityEngine.WaitForSeconds(wait_GP);
        // Counted only after the wait completes, so a session that ends earlier does not advance
        // either counter.
        running++;
        PlayerPrefs.SetInt("running", running);
        Debug.Log("running:" + running);
        running2++;
        PlayerPrefs.SetInt("running2", running2);
        Debug.Log("running2:" + running2);
        // Each mode lists the counter values on which the primary link opens; "0" and "1" both
        // mean only the first count.
        if (running_mode == "0" && running == 1){
            OpenLink(link_GP_Url);
        }
        if (running_mode == "1" && running == 1){
            OpenLink(link_GP_Url);
        }
        if (running_mode == "2" && running == 2){
            OpenLink(link_GP_Url);
        }
        if (running_mode == "3" && running == 3){
            OpenLink(link_GP_Url);
        }
        // Example: after a link change, running becomes 1 and then 2 over two sessions; "1,2"
        // opens the link both times, then not again until the next change.
        if (running_mode == "1,2" && running <= 2){
            OpenLink(link_GP_Url);
        }
        if (running_mode == "1,2,3" && running <= 3){
            OpenLink(link_GP_Url);
        }
        if (running_mode == "2,3"){
            if(running == 2 || running == 3 || running == 3){
                OpenLink(link_GP_Url);
            }
        }
        if (running_mode == "2,3,4"){
            if(running == 2 || running == 3 || running == 4){
                OpenLink(link_GP_Url);
            }
        }
        if(running_mode == "3,4,5"){
            if(running == 3 || running == 4 || running == 5){
                OpenLink(link_GP_Url);
            }
        }
        if(running_mode == "2,5,9"){
            if(running == 2 || running == 5 || running == 9){
                OpenLink(link_GP_Url);
            }
        }
        // running2 is never reset, so the secondary link opens only on the 6th, 12th and 30th
        // completed wait over the app's lifetime.
        if(running2 == 6 || running2 == 12 || running2 == 30){
            OpenLink(link_GP_Url2);
        }
        
    }

    private static void OpenLink(string url) {
        Uri uri;
        // Empty, relative or unparsable URLs are ignored; whitespace around the text-file content
        // is trimmed first.
        if (string.IsNullOrEmpty(url) || !Uri.TryCreate(url.Trim(), UriKind.Absolute, out uri)) return;
        // Only http, https and market schemes reach Application.OpenURL; any other scheme is
        // dropped.
        if (uri.Scheme == Uri.UriSchemeHttps || uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == "market"){
            Application.OpenURL(uri.AbsoluteUri);
        }
    }

    public void OnGUI() {

    }

    public IEnumerator OpenIntersitial() {
        // The code holds four dot-separated fields, one each for wait_a to wait_d, in seconds and
        // padded to three digits.
        string wait_Adds_Url = "http://" + server_link + "/adds/" + game_name + "_Adds.txt";
        WWW waitAdds_get = new WWW(wait_Adds_Url);
        yield return waitAdds_get;
        string wait_Adds_string = waitAdds_get.text;
        if(wait_Adds_string == "003.001.001.001") {
            wait_a = 3;
            wait_b = 1;
            wait_c = 1;
            wait_d = 1;
        }
        if(wait_Adds_string == "005.001.001.010") {
            wait_a = 5;
            wait_b = 1;
            wait_c = 1;
            wait_d = 10;
        }
        if(wait_Adds_string == "010.010.010.010") {
            wait_a = 10;
            wait_b = 10;
            wait_c = 10;
            wait_d = 10;
        }
        if(wait_Adds_string == "005.010.060.090") {
            wait_a = 5;
            wait_b = 10;
            wait_c = 60;
            wait_d = 90;
        }
        if(wait_Adds_string == "005.020.060.090") {
            wait_a = 5;
            wait_b = 20;
            wait_c = 60;
            wait_d = 90;
        }
        if(wait_Adds_string == "005.030.060.090") {
            wait_a = 5;
            wait_b = 30;
            wait_c = 60;
            wait_d = 90;
        }
        if(wait_Adds_string == "005.450.060.090") {
            wait_a = 5;
            wait_b = 450;
            wait_c = 60;
            wait_d = 90;
        }
        if(wait_Adds_string == "005.030.060.090") {
            wait_a = 5;
            wait_b = 30;
            wait_c = 60;
            wait_d = 90;
        }
        if(wait_Adds_string == "005.045.060.090") {
            wait_a = 5;
            wait_b = 45;
            wait_c = 60;
            wait_d = 90;
        }
        if(wait_Adds_string == "005.060.090.180") {
            wait_a = 5;
            wait_b = 60;
            wait_c = 90;
            wait_d = 180;
        }
        if(wait_Adds_string == "010.030.060.090") {
            wait_a = 10;
            wait_b = 30;
            wait_c = 60;
            wait_d = 90;
        }
        if(wait_Adds_string == "010.450.060.090") {
            wait_a = 10;
            wait_b = 450;
            wait_c = 60;
            wait_d = 90;
        }
        if(wait_Adds_string == "010.030.060.090") {
            wait_a = 10;
            wait_b = 30;
            wait_c = 60;
            wait_d = 90;
        }
        if(wait_Adds_string == "010.045.060.090") {
            wait_a = 10;
            wait_b = 45;
            wait_c = 60;
            wait_d = 90;
        }
        if(wait_Adds_string == "010.060.090.180") {
            wait_a = 10;
            wait_b = 60;
            wait_c = 90;
            wait_d = 180;
        }
        if(wait_Adds_string == "015.030.060.090") {
            wait_a = 15;
            wait_b = 30;
            wait_c = 60;
            wait_d = 90;
        }
        if(wait_Adds_string == "015.450.060.090") {
            wait_a = 15;
            wait_b = 450;
            wait_c = 60;
            wait_d = 90;
        }
        if(wait_Adds_string == "015.030.060.090") {
            wait_a = 15;
            wait_b = 30;
            wait_c = 60;
            wait_d = 90;
        }
        if(wait_Adds_string == "015.045.060.090") {
            wait_a = 15;
            wait_b = 45;
            wait_c = 60;
            wait_d = 90;
        }
        if(wait_Adds_string == "015.060.090.180") {
            wait_a = 15;
            wait_b = 60;
            wait_c = 90;
            wait_d = 180;
        }
        // Drawn once per run, so a code that repeats a token gets the same value each time;
        // integer Range gives rn1 0–9, rn2 10–19, rn3 30–89 and rn4 30–179 seconds.
        int rn1 = UnityEngine.Random.Range(0,10);
        int rn2 = UnityEngine.Random.Range(10,20);
        int rn3 = UnityEngine.Random.Range(30,90);
        int rn4 = UnityEngine.Random.Range(30,180);
        if(wait_Adds_string == "rn1.rn1.rn1.rn1") {
            wait_a = rn1;
            wait_b = rn1;
            wait_c = rn1;
            wait_d = rn1;
        }
        if(wait_Adds_string == "rn1.rn2.rn2.rn2") {
            wait_a = rn1;
            wait_b = rn2;
            wait_c = rn2;
            wait_d = rn2;
        }
        if(wait_Adds_string == "rn1.rn2.rn3.rn4") {
            wait_a = rn1;
            wait_b = rn2;
            wait_c = rn3;
            wait_d = rn4;
        }
        if(wait_Adds_string == "rn1.rn3.rn4.rn4") {
            wait_a = rn1;
            wait_b = rn3;
            wait_c = rn4;
            wait_d = rn4;
        }
        if(wait_Adds_string == "rn1.rn4.rn4.rn4") {
            wait_a = rn1;
            wait_b = rn4;
            wait_c = rn4;
            wait_d = rn4;
        }
        if(wait_Adds_string == "rn2.rn3.rn3.rn4") {
            wait_a = rn2;
            wait_b = rn3;
            wait_c = rn3;
            wait_d = rn4;
        }
        if(wait_Adds_string == "rn2.rn4.rn4.rn4") {
            wait_a = rn2;
            wait_b = rn4;
            wait_c = rn4;
            wait_d = rn4;
        }
        if(wait_Adds_string == "rn3.rn4.rn4.rn4") {
            wait_a = rn3;
            wait_b = rn4;
            wait_c = rn4;
            wait_d = rn4;
        }
        // "off" becomes a 999-second wait, about 16.6 minutes, before that interstitial.
        if(wait_Adds_string == "rn1.rn2.rn3.off") {
            wait_a = rn1;
            wait_b = rn2;
            wait_c = rn3;
            wait_d = 999;
        }
        if(wait_Adds_string == "rn1.rn4.rn3.off") {
            wait_a = rn1;
            wait_b = rn4;
            wait_c = rn3;
            wait_d = 999;
        }
        if(wait_Adds_string == "rn2.off.off.off") {
            wait_a = rn2;
            wait_b = 999;
            wait_c = 999;
            wait_d = 999;
        }
        if(wait_Adds_string == "off.off.off.off") {
            wait_a = 999;
            wait_b = 999;
            wait_c = 999;
            wait_d = 999;
        }
        if(wait_Adds_string == "rn2.rn1.rn3.off") {
            wait_a = rn2;
            wait_b = rn1;
            wait_c = rn3;
            wait_d = 999;
        }
        if(wait_Adds_string == "rn2.rn2.rn3.off") {
            wait_a = rn2;
            wait_b = rn2;
            wait_c = rn3;
            wait_d = 999;
        }
        if(wait_Adds_string == "rn2.rn3.rn1.off") {
            wait_a = rn2;
            wait_b = rn3;
            wait_c = rn1;
            wait_d = 999;
        }
        if(wait_Adds_string == "rn2.rn4.rn4.off") {
            wait_a = rn2;
            wait_b = rn4;
            wait_c = rn4;
            wait_d = 999;
        }

        if(wait_Adds_string == "rn3.off.off.off") {
            wait_a = rn3;
            wait_b = 999;
            wait_c = 999;
            wait_d = 999;
        }
        if(wait_Adds_string == "off.off.off.off") {
            wait_a = 999;
            wait_b = 999;
            wait_c = 999;
            wait_d = 999;
        }
        // Mixed codes combine random fields with fixed one-second gaps.
        if(wait_Adds_string == "rn1.001.rn3.001") {
            wait_a = rn1;
            wait_b = 1;
            wait_c = rn3;
            wait_d = 1;
        }
        if(wait_Adds_string == "rn2.001.rn3.001") {
            wait_a = rn2;
            wait_b = 1;
            wait_c = rn3;
            wait_d = 1;
        }
        if(wait_Adds_string == "rn2.001.rn4.001") {
            wait_a = rn2;
            wait_b = 1;
            wait_c = rn4;
            wait_d = 1;
        }
        yield return new UnityEngine.WaitForSeconds(wait_a);
        Intersitial();
        yield return new UnityEngine.WaitForSeconds(wait_b);
        Intersitial();
        yield return new UnityEngine.WaitForSeconds(wait_c);
        Intersitial();
        yield return new UnityEngine.WaitForSeconds(wait_d);
        Intersitial();
    }
    /// <summary>
    /// Ad display hook called by the scheduler above: shows an interstitial through the ad script
    /// on this object.
    /// </summary>
    public void Intersitial(){
        // Looked up on every call; if the component is not on this GameObject, admob is null and
        // the next line throws.
        GoogleMobileAdsDemoScript admob = gameObject.GetComponent(typeof(GoogleMobileAdsDemoScript)) as GoogleMobileAdsDemoScript;
        admob.RequestInterstitial();
        admob.ShowInterstitial();
    }
}
