/*
 * Drives four audio sources: one-shot effects, looping ambience chosen by place, and background
 * music. Update runs each frame to fade music after musicplay arms a switch, to restart ambience
 * or music when a source stops, and to time random owl calls outdoors. musicplay works in two
 * calls, with the second usually made from Update. switchambience also turns on the owl timer that
 * Update reads.
 */
using UnityEngine;

public class AudioScript : MonoBehaviour {

	public AudioSource sfxsource;
	public AudioSource ambiencesource;
	public AudioSource extraambiencesource;
	public AudioSource musicsource;

	public AudioClip indoorambience;
	public AudioClip indoorwind;
	public AudioClip outdoorambience;
	public AudioClip stream;
	public AudioClip stables;

	public MainMenu mainmenu;
	public SettingsScript settingsscript;
	public RoomScript roomscript;
	public SaveScript savescript;

	public int delaytime;

	public float lowPitchRange = .1f;				    //The lowest a sound effect will be randomly pitched.
	public float highPitchRange = 3f;					//The highest a sound effect will be randomly pitched.
	public float musicvolume;
	public float sfxvolume;
	public float ambiencevolume;

	bool musicfade;
	bool okaytorandomsound;
	int time;
	int randomsound;
	int songplaying;
	string requestedmusic;
	string playingmusic;
	string requestedambience;
	string playingambience;

	void Start () {
		okaytorandomsound = false;
		time = 0;
		songplaying = 0;
		// This call only arms the switch, because the source is idle; Update's following frames
		// make the second call that starts the first standard track.
		musicplay("standard");
	}

	void Update () {
		if(okaytorandomsound){
			// time and delaytime count frames, not seconds. After the delay an owl plays only if
			// the current room is tagged outdoors, and a new delay of 100 to 999 frames starts.
			if(time <= delaytime){
				time++;
			}else{
				if(roomscript.currentroom.tag == "outdoors"){
					playsfx("owl");
				}
				time = 0;
				delaytime = Random.Range(100,1000);
			}
		}
			// A fade lowers volume by 0.04 per frame, so from 1.0 it reaches zero in 25 frames. At
			// zero the volume is restored from the settings and musicplay runs again; with
			// musicfade already true, that call performs the switch.
			if(musicfade && musicsource.volume != 0){
				musicsource.volume = musicsource.volume-0.04f;
			}else if(musicsource.volume == 0){
				musicsource.volume = settingsscript.musicvolume;
				musicplay(requestedmusic);
			}

			// Restarting with the current name skips switchambience's setup and only calls Play.
			if(ambiencesource.isPlaying == false){
				switchambience(playingambience);
			}

			// When a track ends, the first call here arms the fade and the call on the next frame
			// starts the next track.
			if(musicsource.isPlaying == false){
				musicplay(requestedmusic);
			}
	}

	public void playsfx(string whichone){
		// No effect plays until the main menu reports the game started.
		if(mainmenu.gamehasbeenstarted == true){
        // The random pitch applies to every effect below, including steps and named clips.
        sfxsource.pitch = Random.Range(lowPitchRange, highPitchRange);

        // All twelve variant clips are loaded on each call, whichever is played. With int bounds
        // Random.Range excludes the upper one, so indices run from 0 to 3.
        AudioClip[] inspectarray = {Resources.Load("inspect1", typeof(AudioClip)) as AudioClip,
            Resources.Load("inspect2", typeof(AudioClip)) as AudioClip,
            Resources.Load("inspect3", typeof(AudioClip)) as AudioClip,
            Resources.Load("inspect4", typeof(AudioClip)) as AudioClip};

        AudioClip[] usearray = {Resources.Load("use1", typeof(AudioClip)) as AudioClip,
           Resources.Load("use2", typeof(AudioClip)) as AudioClip,
            Resources.Load("use3", typeof(AudioClip)) as AudioClip,
            Resources.Load("use4", typeof(AudioClip)) as AudioClip};

        AudioClip[] hurt = {Resources.Load("hurt1", typeof(AudioClip)) as AudioClip,
           Resources.Load("hurt2", typeof(AudioClip)) as AudioClip,
            Resources.Load("hurt3", typeof(AudioClip)) as AudioClip,
            Resources.Load("hurt4", typeof(AudioClip)) as AudioClip};

        if (whichone == "inspect")
        {
            sfxsource.PlayOneShot(inspectarray[Random.Range(0, inspectarray.Length)]);
        }
        else if (whichone == "use")
        {
            sfxsource.PlayOneShot(usearray[Random.Range(0, usearray.Length)]);
        }
        else if (whichone == "hurt")
        {
            sfxsource.PlayOneShot(hurt[Random.Range(0, hurt.Length)]);
        }
        else if (whichone == "step")
        {
            // Rooms 1, 8 and 9 use dirt steps whatever their tag; these room numbers come from
            // roomscript.
            if (roomscript.room == 1 || roomscript.room == 8 || roomscript.room == 9)
            {
                sfxsource.PlayOneShot(Resources.Load("dirtstep", typeof(AudioClip)) as AudioClip);
            }
            else if (roomscript.currentroom.tag == "indoors")
            {
                sfxsource.PlayOneShot(Resources.Load("woodstep", typeof(AudioClip)) as AudioClip);
            }
            else if (roomscript.currentroom.tag == "outdoors")
            {
                sfxsource.PlayOneShot(Resources.Load("snowstep", typeof(AudioClip)) as AudioClip);
            }
        }
        else
        {
            // Any other name is loaded from Resources as a clip of that name.
            sfxsource.PlayOneShot(Resources.Load(whichone, typeof(AudioClip)) as AudioClip);
        }
		}
	}

	/// <summary>
	/// Two-phase switch: the first call with a new track, or with the source idle, starts the fade,
	/// and a later call stops the old track and plays the new one.
	/// </summary>
	public void musicplay(string whichone){
		requestedmusic = whichone;
		// songplaying cycles through these four clips: after index 3 plays it wraps to 0.
		AudioClip[] music = {Resources.Load("standard1", typeof(AudioClip)) as AudioClip,
			Resources.Load("standard2", typeof(AudioClip)) as AudioClip,
			Resources.Load("standard3", typeof(AudioClip)) as AudioClip,
			Resources.Load("standard4", typeof(AudioClip)) as AudioClip};

		// A call for the track that is already playing does nothing.
		if(playingmusic != requestedmusic || musicsource.isPlaying == false){
			if(musicfade == false){
				musicfade = true;
			}else{
				musicfade = false;
				musicsource.Stop();
					if(whichone == "standard"){
						if(requestedmusic != playingmusic || musicsource.isPlaying == false){
							musicsource.clip = music[songplaying];
							songplaying++;
							if(songplaying >= music.Length){
								songplaying = 0;
							}
						}
						
					}else{
						musicsource.clip = Resources.Load(whichone, typeof(AudioClip)) as AudioClip;
					}
				playingmusic = whichone;
				// The volume comes from this script's musicvolume, set by setvolume, not from the
				// settings value that Update applies after a fade.
				musicsource.volume = musicvolume;
				musicsource.Play();
			}
		}
	}

	public void switchambience(string whichone){
		requestedambience = whichone;
		// Setup runs only for a new name; the current name just reaches Play below.
		if(requestedambience != playingambience){
			playingambience = whichone;
			if(ambiencesource.isPlaying == true){
				ambiencesource.Stop();
			}

			if(extraambiencesource.isPlaying == true){
				extraambiencesource.Stop();
			}

			// Only outdoors turns on the owl timer; every other name turns it off.
			if(whichone == "outdoors"){
				playrandominterval(true);
				ambiencesource.clip = outdoorambience;
			}else{
				playrandominterval(false);
			}


			// Names without a branch keep the previous clip. gnomehome also plays the wind layer
			// on the second source, which was stopped above.
			if(whichone == "indoors"){
				ambiencesource.clip = indoorambience;
			}else if(whichone == "gnomehome"){
				ambiencesource.clip = indoorambience;
				extraambiencesource.clip = indoorwind;
				extraambiencesource.Play();
			}else if(whichone == "stream"){
				ambiencesource.clip = stream;
			}else if(whichone == "stables"){
				ambiencesource.clip = stables;
			}
		}
		ambiencesource.Play();
	}

	public void playrandominterval(bool newvalue){
		okaytorandomsound = newvalue;
	}

	public void mainmenuambience(){
		ambiencesource.clip = indoorambience;
		ambiencesource.Play();
	}

	/// <summary>
	/// Only the effect source pauses; ambience and music keep playing.
	/// </summary>
	public void pausesound(bool truefalse){
		if(truefalse == true){
			sfxsource.Pause();
		}else{
			sfxsource.UnPause();
		}
	}

	public void setvolume(string whichone, float volume){
			// master changes no stored value, but the call still reapplies the stored volumes to
			// all four sources.
			if(whichone == "master"){

			}else if(whichone == "music"){
				musicvolume = volume;
			}else if(whichone == "sfx"){
				sfxvolume = volume;
			}else if(whichone == "ambience"){
				ambiencevolume = volume;
			}

		musicsource.volume = musicvolume;
		ambiencesource.volume = ambiencevolume;
		extraambiencesource.volume = ambiencevolume;

		sfxsource.volume = sfxvolume;
	}
}
