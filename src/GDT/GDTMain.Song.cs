using System;
using System.Windows.Forms;

namespace GDT
{
    public partial class GDTMain
    {
        /// <summary>
        /// Bytes per second of the open song; 0 with no song.
        /// </summary>
        public int bytesPerSecond;

        private void mnuFileOpen_Click(object sender, EventArgs e)
        {
        }

        public bool OpenSong(string path)
        {
            return false;
        }
    }
}
