using System.Windows.Forms;
using System;

namespace GDT
{

    public partial class GDTEQ : Form
	{

        private void GDTEQ_Load(System.Object sender, System.EventArgs e)
        {
            // The array holds 31 band gains, all starting at zero before the reset runs.
            _e = new double[31];
            for (int i = 0; i <= 30; i++)
            {
                _e[i] = 0;
            }

            imgbtnZero_Click();
        }

        private void Reposition_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                // Sending WM_NCLBUTTONDOWN with hit-test value 2 makes Windows treat the press as
                // a title-bar grab, so the borderless form moves with the mouse; ReleaseCapture
                // must come first or the control keeps the mouse.
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, 2, 0);
            }
        }

		public event EQValueUpdatedEventHandler dgEQ_EQUpdated
        {
            // Synchronized accessors lock the instance so concurrent subscribe and unsubscribe
            // calls do not lose handlers.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                aj = (EQValueUpdatedEventHandler) System.Delegate.Combine(aj, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                aj = (EQValueUpdatedEventHandler) System.Delegate.Remove(aj, value);
            }
        }

        private void EQEventToInformParent(System.Object sender, System.EventArgs e)
        {
            GDTeqUpdateEventArgs e1 = new GDTeqUpdateEventArgs("Updated");
            // Handlers are optional; with no subscriber the update is silently dropped.
            if (aj != null)
            {
                aj(this, e1);
            }
        }

		private void AddEQ()
		{
			System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem();

			item.Text = "New EQ Preset";
			// One subitem per band in index order 0 to 30, so the list view needs 32 columns, the
			// name then 31 gains; "#0.0" shows one decimal, e.g. 0 as "0.0" and -3.25 as "-3.3".
			item.SubItems.Add(_e[0].ToString("#0.0"));
			item.SubItems.Add(_e[1].ToString("#0.0"));
			item.SubItems.Add(_e[2].ToString("#0.0"));
			item.SubItems.Add(_e[3].ToString("#0.0"));
			item.SubItems.Add(_e[4].ToString("#0.0"));
			item.SubItems.Add(_e[5].ToString("#0.0"));
			item.SubItems.Add(_e[6].ToString("#0.0"));
			item.SubItems.Add(_e[7].ToString("#0.0"));
			item.SubItems.Add(_e[8].ToString("#0.0"));
			item.SubItems.Add(_e[9].ToString("#0.0"));
			item.SubItems.Add(_e[10].ToString("#0.0"));
			item.SubItems.Add(_e[11].ToString("#0.0"));
			item.SubItems.Add(_e[12].ToString("#0.0"));
			item.SubItems.Add(_e[13].ToString("#0.0"));
			item.SubItems.Add(_e[14].ToString("#0.0"));
			item.SubItems.Add(_e[15].ToString("#0.0"));
			item.SubItems.Add(_e[16].ToString("#0.0"));
			item.SubItems.Add(_e[17].ToString("#0.0"));
			item.SubItems.Add(_e[18].ToString("#0.0"));
			item.SubItems.Add(_e[19].ToString("#0.0"));
			item.SubItems.Add(_e[20].ToString("#0.0"));
			item.SubItems.Add(_e[21].ToString("#0.0"));
			item.SubItems.Add(_e[22].ToString("#0.0"));
			item.SubItems.Add(_e[23].ToString("#0.0"));
			item.SubItems.Add(_e[24].ToString("#0.0"));
			item.SubItems.Add(_e[25].ToString("#0.0"));
			item.SubItems.Add(_e[26].ToString("#0.0"));
			item.SubItems.Add(_e[27].ToString("#0.0"));
			item.SubItems.Add(_e[28].ToString("#0.0"));
			item.SubItems.Add(_e[29].ToString("#0.0"));
			item.SubItems.Add(_e[30].ToString("#0.0"));

			lvwEQ.Items.Add(item);
		}

		private void DelEQ()
		{
			// Only the first selected preset is removed; the loop breaks right after, which also
			// avoids iterating a collection that was just modified.
			foreach (System.Windows.Forms.ListViewItem item in lvwEQ.Items)
			{
				if (item.Selected == true)
				{
					try
					{
						item.Remove();
					}
					catch
					{
					}
					lvwEQ.Refresh();
					break;
				}
			}
		}

		private void imgAddEQ_Click()
		{
			AddEQ();
		}

		private void imgDelAllEQ_Click()
		{
			lvwEQ.Items.Clear();
		}

		/// <summary>
		/// Every band back to 0 dB, then the slider path of UpdateEQ so _e, the tooltips and the
		/// parent follow.
		/// </summary>
		private void imgbtnZero_Click()
		{
			foreach (Dundas.Gauges.WinControl.LinearGauge gauge in dgEQ.LinearGauges)
			{
				gauge.Pointers["Default"].Value = 0;
			}
			UpdateEQ(this, null, false, 0);
		}

		private void dgEQ_PointerPositionChange(object sender, Dundas.Gauges.WinControl.PointerPositionChangeArg e)
		{
			UpdateEQ(sender, e, false, 0);
		}

		private void lvwEQ_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (lvwEQ.SelectedIndices.Count > 0)
			{
				UpdateEQ(sender, null, true, lvwEQ.SelectedIndices[0]);
			}
		}

		/// <summary>
		/// Keeps the last two mouse positions (in screen coordinates) over the sliders and the
		/// preset list for UpdateEQ's guard.
		/// </summary>
		private void EQ_MouseMove(object sender, MouseEventArgs e)
		{
			eqMousePositionLast = eqMousePosition;
			eqMousePosition = ((Control)sender).PointToScreen(e.Location);
		}

	}

}
