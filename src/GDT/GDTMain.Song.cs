/*
 * Opens a PCM WAV song and records what the rest of GDT needs from it. ReadWaveHeader walks the
 * file's RIFF chunks into a WaveHeader. OpenSong then copies the byte rate, data length and INFO
 * tags into the main, Options and Audio Info windows. When no waveform file exists yet, or a new
 * render is asked for, WriteWaveform scans the samples into a text waveform file. bytesPerSecond
 * is shared with FormatTime, which turns byte offsets into times, so OpenSong sets it before
 * writing any time label. A file that fails to parse only shows a warning and leaves every window
 * as it was.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace GDT
{
    public partial class GDTMain
    {
        /// <summary>
        /// Bytes per second of the open song; 0 with no song.
        /// </summary>
        public int bytesPerSecond;

        /// <summary>
        /// What a song's RIFF/WAVE header says: its PCM format, where its samples lie and its
        /// INFO tags.
        /// </summary>
        private class WaveHeader
        {
            public int channels;
            public int sampleRate;
            public int bitsPerSample;
            public int bytesPerSecond;
            /// <summary>
            /// Byte offset of the first sample, just past the data chunk's 8-byte header. It stays
            /// 0 when no data chunk was found, and ReadWaveHeader rejects that case, since sample
            /// data can never start at offset 0.
            /// </summary>
            public long dataStart;
            /// <summary>
            /// Bytes of sample data, cut down to what the file really holds when the chunk's size
            /// field claims more than remains.
            /// </summary>
            public long dataLength;
            /// <summary>
            /// INFO tag texts keyed by their four-character chunk id; when an id appears twice, the
            /// later value replaces the earlier one.
            /// </summary>
            public Dictionary<string, string> tags = new Dictionary<string, string>();
        }

        private void mnuFileOpen_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "WAV files (*.wav)|*.wav";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    OpenSong(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// Opens a PCM WAV song: its length for the loop points, its tags for Audio Info and its
        /// waveform file. A file that is not a PCM WAV is refused and nothing changes.
        /// </summary>
        public bool OpenSong(string path)
        {
            WaveHeader header;
            try
            {
                // Any exception while reading, such as a file that ends inside a chunk header,
                // becomes null, so it gets the same warning as a file that is not a WAV at all.
                header = ReadWaveHeader(path);
            }
            catch (Exception)
            {
                header = null;
            }
            if (header == null)
            {
                MessageBox.Show(this, path + " is not a PCM WAV file that GDT can open.", "GDT", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Set first, because FormatTime divides by this value; while it is still 0, every time
            // label would read 0:00.000.
            bytesPerSecond = header.bytesPerSecond;
            // Positions and loop points are byte offsets into the sample data, so the song's
            // length is its data length, and the loop starts out covering the whole song.
            options._length = header.dataLength;
            options.nudCurrentPosition.Value = 0;
            options.nudStartLoop.Value = 0;
            options.nudEndLoop.Value = options._length;
            options.lblCurPosTime.Text = FormatTime(0);
            options.lblStartTime.Text = FormatTime(0);
            options.lblEndTime.Text = FormatTime(options._length);
            // A tag the file lacks sets the box to an empty string, so no text from the previous
            // song is left behind.
            audioInfo.txtArtist.Text = Tag(header, "IART");
            audioInfo.txtAlbum.Text = Tag(header, "IPRD");
            audioInfo.txtTitle.Text = Tag(header, "INAM");
            audioInfo.txtGenre.Text = Tag(header, "IGNR");
            audioInfo.txtYear.Text = Tag(header, "ICRD");
            audioInfo.txtTrack.Text = Tag(header, "ITRK");
            audioInfo.txtComment.Text = Tag(header, "ICMT");
            lblSong.Text = Path.GetFileName(path);
            // Remembered in the last settings, so GDTMain_Load can reopen the same song at the
            // next start.
            SetLast("SongFile", path);

            string waveformFile = WaveformFile(path);
            // Render when the waveform file is missing, or every time when Render New Wave On Open
            // is checked.
            if (!File.Exists(waveformFile) || options.chkRenderNewWaveOnOpen.Checked)
            {
                GDTWaveNotify notify = new GDTWaveNotify();
                notify.Owner = this;
                notify.Show();
                // Refresh paints the notice at once, because WriteWaveform runs on this same
                // thread, and the window could not paint again until it returns.
                notify.Refresh();
                WriteWaveform(path, header, waveformFile, options.nudWaveResolution.Value);
                notify.Close();
            }
            return true;
        }

        private static string Tag(WaveHeader header, string id)
        {
            string text;
            return header.tags.TryGetValue(id, out text) ? text : "";
        }

        /// <summary>
        /// The song's waveform file: in the Waveforms folder when GDTUseWaveformsFolder is True,
        /// else beside the song.
        /// </summary>
        public string WaveformFile(string songPath)
        {
            // For a song named song.wav, the result is Waveforms\song.wav.wf under the data
            // folder, which is created if needed, or song.wav.wf in the song's own folder.
            if (PermanentFlag("GDTUseWaveformsFolder"))
            {
                string folder = dataFolder + @"\Waveforms";
                Directory.CreateDirectory(folder);
                return Path.Combine(folder, Path.GetFileName(songPath) + ".wf");
            }
            return songPath + ".wf";
        }

        /// <summary>
        /// Reads the chunks of a RIFF/WAVE file; null when it is not one, or not PCM.
        /// </summary>
        private static WaveHeader ReadWaveHeader(string path)
        {
            using (BinaryReader reader = new BinaryReader(File.OpenRead(path)))
            {
                if (Encoding.ASCII.GetString(reader.ReadBytes(4)) != "RIFF")
                {
                    return null;
                }
                reader.ReadInt32();
                if (Encoding.ASCII.GetString(reader.ReadBytes(4)) != "WAVE")
                {
                    return null;
                }
                WaveHeader header = new WaveHeader();
                bool pcm = false;
                Stream stream = reader.BaseStream;
                // Each chunk begins with an 8-byte header holding a four-character id and a size,
                // so the loop stops when fewer than 8 bytes remain.
                while (stream.Position + 8 <= stream.Length)
                {
                    string id = Encoding.ASCII.GetString(reader.ReadBytes(4));
                    long size = reader.ReadUInt32();
                    // A chunk body of odd size is followed by one pad byte. For example, size 5
                    // starting at position 100 makes next 106. Each pass ends by seeking to next,
                    // so a branch may read part of a chunk or none of it.
                    long next = stream.Position + size + (size & 1);
                    if (id == "fmt ")
                    {
                        // Format code 1 is PCM. The remaining fmt fields are read either way, and
                        // the PCM check waits until after the loop.
                        pcm = reader.ReadInt16() == 1;
                        header.channels = reader.ReadInt16();
                        header.sampleRate = reader.ReadInt32();
                        header.bytesPerSecond = reader.ReadInt32();
                        // Block align, which the waveform code works out again from channels and
                        // bits per sample.
                        reader.ReadInt16();
                        header.bitsPerSample = reader.ReadInt16();
                    }
                    else if (id == "data")
                    {
                        header.dataStart = stream.Position;
                        header.dataLength = Math.Min(size, stream.Length - stream.Position);
                    }
                    else if (id == "LIST" && Encoding.ASCII.GetString(reader.ReadBytes(4)) == "INFO")
                    {
                        // The four bytes holding the list type were just read, so the list body
                        // began 4 bytes back; end marks where that body stops.
                        long end = stream.Position - 4 + size;
                        while (stream.Position + 8 <= end)
                        {
                            string tag = Encoding.ASCII.GetString(reader.ReadBytes(4));
                            int length = reader.ReadInt32();
                            // Tag text is decoded as UTF-8 and its trailing NUL padding is trimmed
                            // off.
                            header.tags[tag] = Encoding.UTF8.GetString(reader.ReadBytes(length)).TrimEnd('\0');
                            // Tag chunks are padded to an even length, like top-level chunks.
                            stream.Position += length & 1;
                        }
                    }
                    stream.Position = next;
                }
                // Only whole-byte sample sizes are accepted, since Sample reads 1 to 4 bytes per
                // sample.
                bool supported = header.bitsPerSample == 8 || header.bitsPerSample == 16 || header.bitsPerSample == 24 || header.bitsPerSample == 32;
                if (!pcm || !supported || header.channels < 1 || header.bytesPerSecond < 1 || header.dataStart == 0)
                {
                    return null;
                }
                return header;
            }
        }

        /// <summary>
        /// Writes the waveform: a header line, then for every resolution seconds of the song one
        /// line with the minimum and maximum sample of each channel.
        /// </summary>
        private static void WriteWaveform(string songPath, WaveHeader header, string waveformFile, decimal resolution)
        {
            int bytesPerSample = header.bitsPerSample / 8;
            int frameSize = bytesPerSample * header.channels;
            // Frames summed up per output line. For example, 0.05 s at 44100 Hz gives 2205 frames.
            // Math.Max keeps the count at least 1, so a zero resolution cannot make the loop below
            // step by 0.
            int framesPerBlock = Math.Max(1, (int)Math.Round(resolution * header.sampleRate));
            using (BinaryReader reader = new BinaryReader(File.OpenRead(songPath)))
            using (StreamWriter writer = new StreamWriter(waveformFile))
            {
                // The invariant culture writes the resolution with a decimal point whatever the
                // user's locale is.
                writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "GDT waveform: {0} channels, {1} Hz, {2} s per line", header.channels, header.sampleRate, resolution));
                reader.BaseStream.Position = header.dataStart;
                // A trailing partial frame is dropped: 10 bytes of 16-bit stereo audio, at 4 bytes
                // per frame, gives 2 frames.
                long frames = header.dataLength / frameSize;
                int[] min = new int[header.channels];
                int[] max = new int[header.channels];
                for (long first = 0; first < frames; first += framesPerBlock)
                {
                    // The last block may be shorter than framesPerBlock when the frame count does
                    // not divide evenly.
                    long count = Math.Min(framesPerBlock, frames - first);
                    byte[] block = reader.ReadBytes((int)count * frameSize);
                    for (int channel = 0; channel < header.channels; channel++)
                    {
                        // Reset for every block, so each line holds only that block's extremes.
                        min[channel] = int.MaxValue;
                        max[channel] = int.MinValue;
                    }
                    for (int frame = 0; frame < count; frame++)
                    {
                        for (int channel = 0; channel < header.channels; channel++)
                        {
                            int sample = Sample(block, frame * frameSize + channel * bytesPerSample, bytesPerSample);
                            min[channel] = Math.Min(min[channel], sample);
                            max[channel] = Math.Max(max[channel], sample);
                        }
                    }
                    StringBuilder line = new StringBuilder();
                    for (int channel = 0; channel < header.channels; channel++)
                    {
                        // A stereo block gives a line such as "-1200 1350 -980 1100": the left
                        // minimum and maximum, then the right.
                        line.Append(channel == 0 ? "" : " ").Append(min[channel]).Append(' ').Append(max[channel]);
                    }
                    writer.WriteLine(line.ToString());
                }
            }
        }

        /// <summary>
        /// One little-endian PCM sample; 8-bit samples are unsigned and centred on 128.
        /// </summary>
        private static int Sample(byte[] data, int offset, int bytesPerSample)
        {
            switch (bytesPerSample)
            {
                // 8-bit samples are shifted to a signed range: a byte of 0 gives -128, 128 gives 0
                // and 255 gives 127.
                case 1: return data[offset] - 128;
                case 2: return BitConverter.ToInt16(data, offset);
                // The sbyte cast sign-extends the top byte. For example, the bytes 00 00 80 give
                // -128 << 16 = -8388608, the lowest 24-bit value.
                case 3: return (data[offset] | data[offset + 1] << 8 | (sbyte)data[offset + 2] << 16);
                default: return BitConverter.ToInt32(data, offset);
            }
        }
    }
}
