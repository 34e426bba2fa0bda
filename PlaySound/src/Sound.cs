using System;

using System.Runtime.InteropServices; //To use unmanaged dll.... calls the WIN Dll.... see below. 



namespace PlaySound
{
    public class Sound
    {
        [DllImport("winmm.dll")]//Calls the DLL File "winmm.dll" in Windows, used to play sounds. 
        //Look, this function can access the DLL.
        //More information can be found at http://msdn.microsoft.com/en-us/library/dd743680%28VS.85%29.aspx
        private static extern int sndPlaySoundA(string lpszSoundName, int uFlags);

        //The function of playing a sound:
        public static void Play_Sound(string SoundFile) //Plays a SoundFile.
        {
            // All three public wrappers pass Ignore_Errors true, so none of them ever throws for a
            // missing file.
            Play_Sound(SoundFile, true, true, false);
        }
        public static void Play_Sound_Background(string SoundFile) //Plays a SoundFile in the background.
        {
            Play_Sound(SoundFile, false, true, false);
        }

        public static void Play_Sound_Background_Loop(string SoundFile) //Plays a SoundFile in the background with loop.
        {
            Play_Sound(SoundFile, false, true, true);
        }

        private static void Play_Sound(string SoundFile, bool Synchronous, bool Ignore_Errors, bool Loop)
        {
            //See: http://msdn.microsoft.com/en-us/library/dd743680%28VS.85%29.aspx
            //SoundFile is a path to the .wav file.
            //Synchronous tells us if we are to wait with the execution of our code until the song is finished.
            //Ignore_Errors specifies if we are to ignore errors in the sound playing.

            //Check if file exists.
            if (!System.IO.File.Exists(SoundFile))
            {
                //If not:

                if (System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + "\\" + SoundFile)) //Checks for file in the startup path.    
                {
                    // The relative name is joined with a backslash under the application's folder,
                    // so a missing "beep.wav" becomes StartupPath\beep.wav.
                    SoundFile = System.Windows.Forms.Application.StartupPath + "\\" + SoundFile;
                }
                else
                {
                    // With errors ignored, the missing name is still handed to sndPlaySoundA
                    // unchanged rather than returning early.
                    if (!Ignore_Errors)
                        throw new System.IO.FileNotFoundException("Sound file: " + SoundFile + " doesn't exist.");// Return an error.
                }
            }

            //Options for the sound:
            int Options = 0; //A value used in the Sound command.
            if (!Synchronous) //Not syncronized music.
                Options = 0x0001; //If Synchronous is false, then we use SND_ASYNC 0x0001: play the sound asynchronously, returning immediately following the call.
            // Loop only adds SND_LOOP; it does not force SND_ASYNC, so a looping call with
            // Synchronous true would pass 0x0008 alone. The public looping entry point always
            // passes Synchronous false, giving 0x0009.
            if (Loop) //It loops. Forever.
                Options += 0x0008; //SND_LOOP 0x0008: repeat the sound until sndPlaySound is called again with the sound name set to NULL. Used together with SND_ASYNC.

            try
            {
                //Do the sound playing.
                sndPlaySoundA(SoundFile, Options);
            }
            catch (Exception ex) //Catch error.
            {
                // Only exceptions from the managed call are seen here; a sound that fails to play
                // reports that through the ignored return value, not an exception.
                if (!Ignore_Errors) //If we don't want to ignore errors:
                    throw ex; //Throw error.
            }
        }
    }
}
