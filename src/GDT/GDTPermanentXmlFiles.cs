/*
 * Holds three built-in XML documents as string literals: permanent settings with window positions
 * and startup options, a numbered list of user tips, and a last-settings template with playback
 * values, on/off flags, named color sets and empty loop and EQ lists. The constructor fills all
 * three fields, and the three read-only properties then hand the text out unchanged. No parsing,
 * file access or shared state happens here, so callers get plain XML text and parse or store it
 * themselves. After construction the object never changes, so an instance can be read any number
 * of times and in any order.
 */
using System.Runtime.InteropServices;

using System.Collections;                // Contains ArrayList
using System.Xml;


namespace GDT
{
    /// <summary>
    /// This is used for the GDT Tips and Last Settings files stored internall in GDT
    /// </summary>
    class GDTPermanentXmlFiles
    {
        #region Private Variables
        /// <summary>
        /// Text of the permanent-settings XML document. The empty initial value is never seen
        /// through the property, because the constructor overwrites it before any caller can read
        /// it.
        /// </summary>
        private string _PermanentSettings = "";
        /// <summary>
        /// Text of the last-settings XML template. Like the other fields, it is filled once in the
        /// constructor and never changed afterwards.
        /// </summary>
        private string _LastSettings = "";
        /// <summary>
        /// Text of the tips XML document, filled once in the constructor and never changed
        /// afterwards.
        /// </summary>
        private string _Tips = "";
        #endregion

        #region Public Constructors
        /// <summary>
        /// These get defined when GDT gets started
        /// </summary>
        public GDTPermanentXmlFiles()
        {
            #region Set Permanent Settings
            // The root WeldeTixPermanentSettings holds one child element per value: window
            // Top/Left positions as integer text, the default audio-open value as an integer, and
            // four flags written as True or False. The XML declaration must stay directly after
            // the opening @" quote, because XML allows nothing, not even whitespace, before a
            // declaration, and a parser would reject the text otherwise. Inside a verbatim string
            // each "" yields one quote character, so the attribute values come out as
            // version="1.0".
            _PermanentSettings =
@"<?xml version=""1.0""?>
<WeldeTixPermanentSettings>
  <GDTMainTop>0</GDTMainTop>
  <GDTMainLeft>0</GDTMainLeft>
  <GDTOptionsTop>0</GDTOptionsTop>
  <GDTOptionsLeft>360</GDTOptionsLeft>
  <GDTEQTop>314</GDTEQTop>
  <GDTEQLeft>0</GDTEQLeft>
  <GDTAudioInfoTop>0</GDTAudioInfoTop>
  <GDTAudioInfoLeft>0</GDTAudioInfoLeft>
  <GDTAudioDefaultOpen>1</GDTAudioDefaultOpen>
  <GDTWaveformsTop>314</GDTWaveformsTop>
  <GDTWaveformsLeft>307</GDTWaveformsLeft>
  <GDTBeginnerTipsOnWaves>False</GDTBeginnerTipsOnWaves>
  <GDTSaveRenderNewWaveOnOpen>False</GDTSaveRenderNewWaveOnOpen>
  <GDTLeftButtonOnlyForLoops>False</GDTLeftButtonOnlyForLoops>
  <GDTUseWaveformsFolder>True</GDTUseWaveformsFolder>
</WeldeTixPermanentSettings>";
            #endregion

            #region Set Tips
            // The root GDTTips carries Show, TipNo and TotalTips attributes. TotalTips is 21, and
            // exactly 21 GDTTip elements follow, numbered 1 through 21 in order, so adding or
            // removing a tip means changing TotalTips and renumbering to keep them in step. Line
            // breaks and indentation inside a verbatim literal become part of the string. The
            // blank lines between paragraphs, the shortcut list in tip 7, and the spaces before
            // each closing tag therefore appear in the text any reader of a tip receives. A bare &
            // is not well-formed XML, which is why "Controls & Options" is written as &amp; in
            // tips 8 and 15.
            _Tips =
@"<?xml version=""1.0"" encoding=""UTF-8""?>
<GDTTips Show=""true"" TipNo=""1"" TotalTips=""21"">
  <GDTTip TipNo=""1"">You can regulate CPU usage with the many controls, and even auto regulate your CPU usage if you're using an older computer. 

If you're on a slow computer, set your auto-regulate CPU ""Max"" setting higher and your ""Vary"" setting to 10~20. Experiment for your system. You can turn it off when your computer is happy :)
    </GDTTip>
  <GDTTip TipNo=""2"">Left or right click on the EQ visuals to change them.
    </GDTTip>
  <GDTTip TipNo=""3"">You can toggle the EQ visuals on and off to pause them. 

Next, hover over the peaks to find notes. 

You may need to try a few times to pause at the right time to find a note, but you can always slow things down to make that easier.
    </GDTTip>
  <GDTTip TipNo=""4"">Left-click on wave files to set START LOOP markers. 

Right-click on wave files to set END LOOP markers.</GDTTip>
  <GDTTip TipNo=""5"">Remember to click the top half of a wave to set a LOOP point. 

Click the bottom half of a wave to seek without setting a loop point.
  </GDTTip>
  <GDTTip TipNo=""6"">The top half of a wave shows the left stereo signal. The bottom half shows the right stereo signal.
  </GDTTip>
  <GDTTip TipNo=""7"">Use shortcut keys for fast access to many functions. Make sure the main GDT window with the waves is active. Here are some shortcuts:

S: Set start loop point
E: Set end loop point
L: Toggle ""Loop it baby~!""
P: Toggle ""Seek for loop point clicks""
V: EQ Visualizations On/Off/Pause
Space Bar: Play/Pause
NUM PAD /: Full wave view for zoomed wave
NUM PAD *: Zoom to loop
NUM PAD -: Zoom out
NUM PAD +: Zoom in
ARROW UP: Speed up
ARROW DOWN: Speed down
ARROW LEFT: Skip back
ARROW RIGHT: Skip forward
PAGE UP: Volume up
PAGE DOWN: Volume down


  </GDTTip>
  <GDTTip TipNo=""8"">Click the colored boxes in the Controls &amp; Options to change wave and EQ visuals colors. You can also save them in GDT song config files. 
  </GDTTip>
  <GDTTip TipNo=""9"">""Full Spectrum"" shows you then entire audible frequency spectrum in the EQ visuals. Usually you won't need this, but for extremely high frequencies you may wish to turn it on.
  </GDTTip>
  <GDTTip TipNo=""10"">Adjust the ""Pad Loop Zoom"" for when you zoom in on loops. You can make it longer when you want to expand the loop or make corrections for a nicer sounding loop. 
  </GDTTip>
  <GDTTip TipNo=""11"">Change the Zoom Distance to view larger or smaller portions of a wave while you are playing. 
  </GDTTip>
  <GDTTip TipNo=""12"">""Allow naughty loops"" lets you place the START LOOP marker of a loop later than the END LOOP marker. When you go to loop mode, GDT will automatically set the END LOOP marker 1 second later than the START LOOP marker. 
  </GDTTip>
  <GDTTip TipNo=""13"">CAUTION: ""Allow VERY naughty loops"" is for fast computers that can handle massive stuttering. 
  
Just like naughty loops, VERY naughty loops let you place START LOOP markers later than END LOOP markers. However, when you play it back in loop mode, it will stutter at the START LOOP point. This lets you effectively freeze the audio playback at the START LOOP point and you can view the EQ visualizations at that point to figure out individual notes. 

VERY naughty loops should not be used on slow computers. 

  </GDTTip>
  <GDTTip TipNo=""14"">Use the count in to delay playback when you play or resume playback from paused playback. This gives you time to get back to your instrument. The count down is displayed in the GDT status bar on the main GDT window.
  </GDTTip>
  <GDTTip TipNo=""15"">In the Controls &amp; Options window you can fine tune loop points in bytes. This gives you more control than adjusting by time. The time is displayed on the right of the number up/down display. 
  </GDTTip>
  <GDTTip TipNo=""16"">If your audio device (sound card) is a bit slow, make sure to check the ""Use Latency for Cursor"". 
  </GDTTip>
  <GDTTip TipNo=""17"">Adjust the ""Wave Resolution"" for higher quality zooming on waves. Lower numbers mean better quality. However, higher quality waves take longer to render, and for most purposes, the defaults are good. Also, higher quality waves take up more disk space. 

If you want to render a wave in a higher resolution, you can delete the *.wf file for it in the same directory as the audio file, or you can check the ""Render New Wave on Open"" option and then open the audio file again to create the new wave.

  </GDTTip>
  <GDTTip TipNo=""18"">For the sliders, click the scale borders to reset them to zero.
  </GDTTip>
  <GDTTip TipNo=""19"">In the lower right corner of GDT is a link for news and updates. Click it when a new message appears to get the latest version or important news.

* The news link does not send any personal information or collect any personal data. 
  </GDTTip>
  <GDTTip TipNo=""20"">Use the Gain to increase the signal strength of your music. This will make them stronger in the EQ visualizations as well, and is useful to increase visualizations for very quiet or decrease them for very loud music.
  </GDTTip>
  <GDTTip TipNo=""21"">Peace, love, and eternal grooviness~! :)
  
You've reached the end of the tips~!

For more help or anything, you can always post in the Bluefield Works forums or send an email to Bluefield Works.
  </GDTTip>
</GDTTips>";
            #endregion

            #region Set Last Settings
            // The root WeldeTix holds playback values as element text. CountIn combines an OnOff
            // attribute with a numeric body. VisualsColorSets has Count 17, and exactly 17
            // VisualsColorSet elements follow, so the attribute must be changed along with the
            // list. Every color attribute is written as a signed integer, and every set has
            // Selected="False", so none is marked as chosen. Loops declares Count 0 and has no
            // children. EQSettings declares Count 0 and carries only its Frequency, Bandwidth and
            // Q attributes. SongFile holds nothing but whitespace.
            _LastSettings =
@"<?xml version=""1.0""?>
<WeldeTix>
  <Volume>25</Volume>
  <Pan>0</Pan>
  <Speed>0</Speed>
  <PitchShift>0</PitchShift>
  <CountIn OnOff=""False"">10</CountIn>
  <Gain>0</Gain>
  <ZoomDistance>5</ZoomDistance>
  <PadLoopZoom>1</PadLoopZoom>
  <SkipBack>-5</SkipBack>
  <SkipForward>5</SkipForward>
  <SpeedTrainerOn>False</SpeedTrainerOn>
  <SpeedTrainerIncrement>5</SpeedTrainerIncrement>
  <SpeedTrainerTimesToLoop>1</SpeedTrainerTimesToLoop>
  <SpeedTrainerStartSpeed>5</SpeedTrainerStartSpeed>
  <SpeedTrainerEndSpeed>15</SpeedTrainerEndSpeed>
  <LoopItBaby>False</LoopItBaby>
  <SeekForLoopPoints>False</SeekForLoopPoints>
  <NaughtyLoops>False</NaughtyLoops>
  <VERYNaughtyLoops>False</VERYNaughtyLoops>
  <Performance>50</Performance>
  <FullWaveRefresh>20</FullWaveRefresh>
  <UseLatency>True</UseLatency>
  <HighQualityVisuals>True</HighQualityVisuals>
  <WaveResolution>0.001</WaveResolution>
  <RenderNewWave>False</RenderNewWave>
  <ShowNotes>True</ShowNotes>
  <Visualizations>True</Visualizations>
  <FullSpectrum>False</FullSpectrum>
  <UseStereoWaveforms>True</UseStereoWaveforms>
  <UseOutlines>True</UseOutlines>
  <SelectedEQVis>0</SelectedEQVis>
  <ShowEQ>True</ShowEQ>
  <ShowGDTControlsAndOptions>True</ShowGDTControlsAndOptions>
  <ShowGDTWaveforms>True</ShowGDTWaveforms>
  <ShowAudioInfo>False</ShowAudioInfo>
  <VisualsColorSets Count=""17"">
    <VisualsColorSet Name=""Default"" WaveBase=""-256"" WavePeak=""-65536"" EQVisBase=""-256"" EQVisPeak=""-65536"" EQVisCap=""-32768"" StartLoopMarker=""-10496"" EndLoopMarker=""-10496"" Envelope=""-32768"" WaveLeft=""-256"" WaveRight=""-256"" WaveLeftEnvelope=""-5192482"" WaveRightEnvelope=""-5192482"" WaveBackgroundColor=""-16777216"" Selected=""False"" />
    <VisualsColorSet Name=""Hard Renegade"" WaveBase=""-65536"" WavePeak=""-8388544"" EQVisBase=""-256"" EQVisPeak=""-65536"" EQVisCap=""-128"" StartLoopMarker=""-10496"" EndLoopMarker=""-10496"" Envelope=""-256"" WaveLeft=""-8388608"" WaveRight=""-8388608"" WaveLeftEnvelope=""-65536"" WaveRightEnvelope=""-65536"" WaveBackgroundColor=""-16777216"" Selected=""False"" />
    <VisualsColorSet Name=""Renegade"" WaveBase=""-128"" WavePeak=""-8388608"" EQVisBase=""-256"" EQVisPeak=""-65536"" EQVisCap=""-32768"" StartLoopMarker=""-10496"" EndLoopMarker=""-10496"" Envelope=""-128"" WaveLeft=""-8388608"" WaveRight=""-8388608"" WaveLeftEnvelope=""-128"" WaveRightEnvelope=""-128"" WaveBackgroundColor=""-16777216"" Selected=""False"" />
    <VisualsColorSet Name=""Sea Green"" WaveBase=""-8323200"" WavePeak=""-16744384"" EQVisBase=""-8323200"" EQVisPeak=""-16744448"" EQVisCap=""-128"" StartLoopMarker=""-8323073"" EndLoopMarker=""-32640"" Envelope=""-8323200"" WaveLeft=""-16744448"" WaveRight=""-16744384"" WaveLeftEnvelope=""-8323200"" WaveRightEnvelope=""-8323200"" WaveBackgroundColor=""-16744256"" Selected=""False"" />
    <VisualsColorSet Name=""Gobi Desert"" WaveBase=""-2500173"" WavePeak=""-8750531"" EQVisBase=""-128"" EQVisPeak=""-8388608"" EQVisCap=""-4144960"" StartLoopMarker=""-16711808"" EndLoopMarker=""-65408"" Envelope=""-128"" WaveLeft=""-8355776"" WaveRight=""-8750531"" WaveLeftEnvelope=""-128"" WaveRightEnvelope=""-256"" WaveBackgroundColor=""-16777216"" Selected=""False"" />
    <VisualsColorSet Name=""Earth and Sky"" WaveBase=""-16351079"" WavePeak=""-6566401"" EQVisBase=""-16760832"" EQVisPeak=""-8323073"" EQVisCap=""-256"" StartLoopMarker=""-16711808"" EndLoopMarker=""-256"" Envelope=""-4456517"" WaveLeft=""-16744193"" WaveRight=""-8372224"" WaveLeftEnvelope=""-10753"" WaveRightEnvelope=""-8323200"" WaveBackgroundColor=""-16777216"" Selected=""False"" />
    <VisualsColorSet Name=""Cheesy Hanbok"" WaveBase=""-16711936"" WavePeak=""-65536"" EQVisBase=""-16711936"" EQVisPeak=""-65536"" EQVisCap=""-256"" StartLoopMarker=""-1"" EndLoopMarker=""-1"" Envelope=""-256"" WaveLeft=""-16711936"" WaveRight=""-65536"" WaveLeftEnvelope=""-256"" WaveRightEnvelope=""-256"" WaveBackgroundColor=""-16777216"" Selected=""False"" />
    <VisualsColorSet Name=""Opposites"" WaveBase=""-1"" WavePeak=""-16777216"" EQVisBase=""-1"" EQVisPeak=""-16777216"" EQVisCap=""-1"" StartLoopMarker=""-1"" EndLoopMarker=""-1"" Envelope=""-256"" WaveLeft=""-1"" WaveRight=""-16777216"" WaveLeftEnvelope=""-65536"" WaveRightEnvelope=""-16776961"" WaveBackgroundColor=""-12566464"" Selected=""False"" />
    <VisualsColorSet Name=""Velvet"" WaveBase=""-4821761"" WavePeak=""-16777088"" EQVisBase=""-2311681"" EQVisPeak=""-8388353"" EQVisCap=""-65"" StartLoopMarker=""-1"" EndLoopMarker=""-1"" Envelope=""-32513"" WaveLeft=""-12582784"" WaveRight=""-16777088"" WaveLeftEnvelope=""-32513"" WaveRightEnvelope=""-4887809"" WaveBackgroundColor=""-16777216"" Selected=""False"" />
    <VisualsColorSet Name=""Cotton Candy"" WaveBase=""-8323073"" WavePeak=""-32513"" EQVisBase=""-3866625"" EQVisPeak=""-16777056"" EQVisCap=""-9729"" StartLoopMarker=""-16776961"" EndLoopMarker=""-4259840"" Envelope=""-16777216"" WaveLeft=""-8323073"" WaveRight=""-32513"" WaveLeftEnvelope=""-16777216"" WaveRightEnvelope=""-16777216"" WaveBackgroundColor=""-1"" Selected=""False"" />
    <VisualsColorSet Name=""Halloween"" WaveBase=""-16777216"" WavePeak=""-32768"" EQVisBase=""-32768"" EQVisPeak=""-128"" EQVisCap=""-4144960"" StartLoopMarker=""-1"" EndLoopMarker=""-1"" Envelope=""-256"" WaveLeft=""-32768"" WaveRight=""-32768"" WaveLeftEnvelope=""-128"" WaveRightEnvelope=""-128"" WaveBackgroundColor=""-16777216"" Selected=""False"" />
    <VisualsColorSet Name=""Empty"" WaveBase=""-16777216"" WavePeak=""-16777216"" EQVisBase=""-16777216"" EQVisPeak=""-1"" EQVisCap=""-4144960"" StartLoopMarker=""-8323200"" EndLoopMarker=""-32640"" Envelope=""-128"" WaveLeft=""-16777216"" WaveRight=""-16777216"" WaveLeftEnvelope=""-128"" WaveRightEnvelope=""-128"" WaveBackgroundColor=""-16777216"" Selected=""False"" />
    <VisualsColorSet Name=""Sunlight"" WaveBase=""-128"" WavePeak=""-32768"" EQVisBase=""-128"" EQVisPeak=""-65536"" EQVisCap=""-1"" StartLoopMarker=""-8323200"" EndLoopMarker=""-32640"" Envelope=""-16777216"" WaveLeft=""-128"" WaveRight=""-256"" WaveLeftEnvelope=""-16777216"" WaveRightEnvelope=""-16777216"" WaveBackgroundColor=""-43"" Selected=""False"" />
    <VisualsColorSet Name=""Clouds and Sky"" WaveBase=""-2495233"" WavePeak=""-16744193"" EQVisBase=""-4465153"" EQVisPeak=""-16776961"" EQVisCap=""-256"" StartLoopMarker=""-16777216"" EndLoopMarker=""-16777216"" Envelope=""-16777216"" WaveLeft=""-16744193"" WaveRight=""-16744193"" WaveLeftEnvelope=""-16777216"" WaveRightEnvelope=""-16777216"" WaveBackgroundColor=""-1"" Selected=""False"" />
    <VisualsColorSet Name=""Light Grey"" WaveBase=""-1"" WavePeak=""-4144960"" EQVisBase=""-4144960"" EQVisPeak=""-1"" EQVisCap=""-1"" StartLoopMarker=""-16777216"" EndLoopMarker=""-16777216"" Envelope=""-16777216"" WaveLeft=""-4144960"" WaveRight=""-4144960"" WaveLeftEnvelope=""-16777216"" WaveRightEnvelope=""-16777216"" WaveBackgroundColor=""-1"" Selected=""False"" />
    <VisualsColorSet Name=""Storm Clouds"" WaveBase=""-1"" WavePeak=""-8355712"" EQVisBase=""-4144960"" EQVisPeak=""-1"" EQVisCap=""-4071169"" StartLoopMarker=""-16777216"" EndLoopMarker=""-16777216"" Envelope=""-16777216"" WaveLeft=""-4144960"" WaveRight=""-4144960"" WaveLeftEnvelope=""-16777216"" WaveRightEnvelope=""-16777216"" WaveBackgroundColor=""-9324289"" Selected=""False"" />
    <VisualsColorSet Name=""White Looks Pink Illusion (Loop Markers)"" WaveBase=""-8388353"" WavePeak=""-10743696"" EQVisBase=""-8388353"" EQVisPeak=""-1"" EQVisCap=""-4071169"" StartLoopMarker=""-1"" EndLoopMarker=""-1"" Envelope=""-1"" WaveLeft=""-8388353"" WaveRight=""-10743696"" WaveLeftEnvelope=""-1"" WaveRightEnvelope=""-4144960"" WaveBackgroundColor=""-16109473"" Selected=""False"" />
  </VisualsColorSets>
  <Loops Count=""0"" />
  <EQSettings Count=""0"" Frequency=""44100"" Bandwidth=""0.3333333"" Q=""0"" />
  <SongFile>
  </SongFile>
  <UseSingleWaveforms>False</UseSingleWaveforms>
</WeldeTix>";
            #endregion

        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Permanent Settings for GDT located in GDTPermanentXmlFiles
        /// </summary>
        public string PermanentSettings
        {
            // Returns the permanent-settings text stored by the constructor. Strings are
            // immutable, so handing out the field itself gives callers no way to alter the stored
            // document, and every call yields the same content.
            get
            {
                // Because the constructor has already run, this is the full XML text and never the
                // empty field initializer.
                return _PermanentSettings;
            }
        }

        /// <summary>
        /// Last Settings for GDT located in GDTPermanentXmlFiles
        /// </summary>
        public string LastSettings
        {
            // Returns the last-settings template stored by the constructor. Callers that change
            // settings must build their own document from this text, because the string itself
            // cannot be modified.
            get
            {
                // Each call returns the same template, so any caller that starts from it gets
                // identical values, including the 17 color sets with none selected.
                return _LastSettings;
            }
        }

        /// <summary>
        /// Xml Tips used by GDT
        /// </summary>
        public string Tips
        {
            // Returns the tips document stored by the constructor. It holds the same 21 tips and
            // root attributes on every call.
            get
            {
                // Reading a tip's text from this string keeps the embedded line breaks and
                // indentation that the verbatim literal put there.
                return _Tips;
            }
        }
        #endregion
    }
}
