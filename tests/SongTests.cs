/*
 * Builds a small PCM WAV file and opens it through the main window to check the reported length,
 * the INFO tags, the loop end limits, waveform file caching, refusal of a non-WAV file and
 * reopening of the last song after a restart.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace GDT.Tests
{
    public class SongTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test writes its WAV files into its own
        /// temporary folder.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "gdt-songs-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Runs before every test, so each starts from a fresh data folder.
        /// </summary>
        public SongTests()
        {
            Gui.FreshDataFolder();
            Directory.CreateDirectory(folder);
        }

        /// <summary>
        /// Writes one RIFF chunk: the four ASCII id bytes, a little-endian Int32 data length, the
        /// data, then one zero pad byte when the length is odd; the pad is not counted in the
        /// length.
        /// </summary>
        private static void Chunk(BinaryWriter writer, string id, byte[] data)
        {
            writer.Write(Encoding.ASCII.GetBytes(id));
            writer.Write(data.Length);
            writer.Write(data);
            if (data.Length % 2 == 1)
            {
                writer.Write((byte)0);
            }
        }

        /// <summary>
        /// A stereo 16-bit PCM WAV at 1000 Hz with 100 frames (a ramp on the left, its negative on
        /// the right) and INFO tags.
        /// </summary>
        private string MakeWav(string name)
        {
            MemoryStream info = new MemoryStream();
            BinaryWriter tags = new BinaryWriter(info);
            // The LIST chunk body starts with the INFO type, then one subchunk per tag; each value
            // gets a trailing NUL, so "Rock" becomes 5 bytes and is padded to 6.
            tags.Write(Encoding.ASCII.GetBytes("INFO"));
            string[,] values = { { "IART", "The Band" }, { "IPRD", "First Album" }, { "INAM", "Song One" }, { "IGNR", "Rock" }, { "ICRD", "1999" }, { "ITRK", "3" }, { "ICMT", "Slow intro" } };
            for (int i = 0; i < values.GetLength(0); i++)
            {
                Chunk(tags, values[i, 0], Encoding.ASCII.GetBytes(values[i, 1] + "\0"));
            }
            MemoryStream fmt = new MemoryStream();
            BinaryWriter format = new BinaryWriter(fmt);
            // The fmt fields are: format 1 (PCM), 2 channels, 1000 samples per second, 4000 bytes
            // per second (1000 × 2 channels × 2 bytes), 4-byte block align and 16 bits per sample.
            format.Write((short)1);
            format.Write((short)2);
            format.Write(1000);
            format.Write(4000);
            format.Write((short)4);
            format.Write((short)16);
            MemoryStream samples = new MemoryStream();
            BinaryWriter data = new BinaryWriter(samples);
            // Frame 99 holds 990 on the left and -990 on the right, so values stay well inside the
            // Int16 range.
            for (short frame = 0; frame < 100; frame++)
            {
                data.Write((short)(frame * 10));
                data.Write((short)(-frame * 10));
            }
            MemoryStream body = new MemoryStream();
            BinaryWriter wave = new BinaryWriter(body);
            wave.Write(Encoding.ASCII.GetBytes("WAVE"));
            Chunk(wave, "fmt ", fmt.ToArray());
            Chunk(wave, "LIST", info.ToArray());
            Chunk(wave, "data", samples.ToArray());
            string path = Path.Combine(folder, name);
            using (BinaryWriter file = new BinaryWriter(File.Create(path)))
            {
                file.Write(Encoding.ASCII.GetBytes("RIFF"));
                // The RIFF size counts everything after it: "WAVE" plus every chunk with its
                // header and padding.
                file.Write((int)body.Length);
                file.Write(body.ToArray());
            }
            return path;
        }

        [Fact]
        public void OpeningAWavSetsTheLengthTagsAndLoopRange()
        {
            GDTMain main = Gui.Start();
            try
            {
                Assert.True(main.OpenSong(MakeWav("song.wav")));
                // 400 is the data chunk size, 100 frames × 4 bytes; at 1000 Hz those frames last
                // 0.1 s, shown as 0:00.100.
                Assert.Equal(400, main.options._length);
                Assert.Equal("The Band", main.audioInfo.txtArtist.Text);
                Assert.Equal("First Album", main.audioInfo.txtAlbum.Text);
                Assert.Equal("Song One", main.audioInfo.txtTitle.Text);
                Assert.Equal("Rock", main.audioInfo.txtGenre.Text);
                Assert.Equal("1999", main.audioInfo.txtYear.Text);
                Assert.Equal("3", main.audioInfo.txtTrack.Text);
                Assert.Equal("Slow intro", main.audioInfo.txtComment.Text);
                Assert.Equal(400m, main.options.nudEndLoop.Value);
                Assert.Equal("0:00.100", main.options.lblEndTime.Text);
                main.options.nudEndLoop.Value = 200;
                Assert.Equal(200m, main.options.nudEndLoop.Value);
                Assert.Equal("0:00.050", main.options.lblEndTime.Text);
                // 1000 exceeds the song length, so the loop end is held at 400.
                main.options.nudEndLoop.Value = 1000;
                Assert.Equal(400m, main.options.nudEndLoop.Value);
            }
            finally
            {
                Gui.Stop(main);
            }
        }

        [Fact]
        public void TheWaveformFileIsWrittenOnceUnlessANewOneIsAskedFor()
        {
            GDTMain main = Gui.Start();
            try
            {
                string song = MakeWav("song.wav");
                string waveform = Path.Combine(Gui.DataFolder, "Waveforms", "song.wav.wf");
                // 0.01 s per waveform line over the 0.1 s song gives 10 lines after the unchecked
                // first one, 11 in all.
                main.options.nudWaveResolution.Value = 0.01m;
                main.OpenSong(song);
                string[] lines = File.ReadAllLines(waveform);
                Assert.Equal(11, lines.Length);
                // Frames 0–9 span 0 to 90 on the left and -90 to 0 on the right; frames 90–99 give
                // 900–990 and -990 to -900.
                Assert.Equal("0 90 -90 0", lines[1]);
                Assert.Equal("900 990 -990 -900", lines[10]);

                // Overwriting the file shows whether the next open rebuilds it or keeps it as it
                // is.
                File.WriteAllText(waveform, "kept");
                main.OpenSong(song);
                Assert.Equal("kept", File.ReadAllText(waveform));
                main.options.chkRenderNewWaveOnOpen.Checked = true;
                main.OpenSong(song);
                Assert.Equal(11, File.ReadAllLines(waveform).Length);

                // With the folder setting off, the file is written next to the song with ".wf"
                // appended.
                main.SetPermanent("GDTUseWaveformsFolder", false);
                main.OpenSong(song);
                Assert.True(File.Exists(song + ".wf"));
            }
            finally
            {
                Gui.Stop(main);
            }
        }

        [Fact]
        public void AFileThatIsNotAPcmWavIsRefusedAndNothingChanges()
        {
            GDTMain main = Gui.Start();
            try
            {
                main.OpenSong(MakeWav("song.wav"));
                string text = Path.Combine(folder, "x.wav");
                File.WriteAllText(text, "not a song");
                // Tick only runs while messages are pumped during OpenSong, so told being true
                // shows a second window titled GDT opened during that call; closing it lets the
                // call return.
                Timer timer = new Timer();
                timer.Interval = 200;
                bool told = false;
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        if (form.Text == "GDT" && form != main)
                        {
                            timer.Stop();
                            told = true;
                            form.Close();
                            return;
                        }
                    }
                };
                timer.Start();
                Assert.False(main.OpenSong(text));
                Assert.True(told);
                // The refused file leaves the earlier song's length, tags and last-song setting
                // unchanged.
                Assert.Equal(400, main.options._length);
                Assert.Equal("The Band", main.audioInfo.txtArtist.Text);
                Assert.EndsWith("song.wav", main.Last("SongFile"));
            }
            finally
            {
                Gui.Stop(main);
            }
        }

        [Fact]
        public void TheLastSongIsOpenAgainAfterARestart()
        {
            // The first run needs no try block because Stop is its last step; the second start
            // must reload the song saved from it.
            GDTMain main = Gui.Start();
            main.OpenSong(MakeWav("song.wav"));
            Gui.Stop(main);

            main = Gui.Start();
            try
            {
                Assert.Equal(400, main.options._length);
                Assert.Equal("Song One", main.audioInfo.txtTitle.Text);
            }
            finally
            {
                Gui.Stop(main);
            }
        }
    }
}
