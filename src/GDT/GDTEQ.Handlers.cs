/*
 * Partial form code that keeps 31 equalizer band gains in _gainEQ, zeroes them and the gauge
 * sliders on load, and lets a borderless window be dragged. Slider moves, the zero button and
 * picks in the preset list all go through UpdateEQ, the list path passing true and the row index.
 * Preset rows copy the current gains into list columns. The dgEQ_EQUpdated event is raised through
 * EQEventToInformParent.
 */
using System.Windows.Forms;
using System;

namespace GDT
{

    public partial class GDTEQ : Form
	{

        private void GDTEQ_Load(System.Object sender, System.EventArgs e)
        {
            // Indices 0 to 30 match the 31 columns AddEQ reads, so a shorter array would make
            // AddEQ throw IndexOutOfRangeException.
            _gainEQ = new double[31];
            for (int i = 0; i <= 30; i++)
            {
                _gainEQ[i] = 0;
            }

            // Also sets every gauge pointer to 0 so the sliders agree with the zeroed array.
            imgbtnZero_Click();
        }

        private void Reposition_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only a left-button press starts a drag; other buttons do nothing here.
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                // Sending WM_NCLBUTTONDOWN with hit-test value HTCAPTION makes Windows treat the
                // press as a title-bar grab, so the borderless form moves with the mouse;
                // ReleaseCapture must come first or the control keeps the mouse.
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HTCAPTION, 0);
            }
        }

		public event EQValueUpdatedEventHandler dgEQ_EQUpdated
        {
            // Synchronized locks on the instance so two threads adding or removing handlers at
            // once cannot lose one in the delegate combine.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                eqUpdated = (EQValueUpdatedEventHandler) System.Delegate.Combine(eqUpdated, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                eqUpdated = (EQValueUpdatedEventHandler) System.Delegate.Remove(eqUpdated, value);
            }
        }

        private void EQEventToInformParent(System.Object sender, System.EventArgs e)
        {
            GDTeqUpdateEventArgs args = new GDTeqUpdateEventArgs("Updated");
            // With no subscribers the delegate is null and nothing is raised.
            if (eqUpdated != null)
            {
                eqUpdated(this, args);
            }
        }

		private void AddEQ()
		{
			System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem();

			item.Text = "New EQ Preset";
			// Band k goes into subitem k+1, after the name; "#0.0" keeps one decimal and a leading
			// zero, so 7 shows as "7.0" and 0.5 as "0.5".
			item.SubItems.Add(_gainEQ[0].ToString("#0.0"));
			item.SubItems.Add(_gainEQ[1].ToString("#0.0"));
			item.SubItems.Add(_gainEQ[2].ToString("#0.0"));
			item.SubItems.Add(_gainEQ[3].ToString("#0.0"));
			item.SubItems.Add(_gainEQ[4].ToString("#0.0"));
			item.SubItems.Add(_gainEQ[5].ToString("#0.0"));
			item.SubItems.Add(_gainEQ[6].ToString("#0.0"));
			item.SubItems.Add(_gainEQ[7].ToString("#0.0"));
			item.SubItems.Add(_gainEQ[8].ToString("#0.0"));
			item.SubItems.Add(_gainEQ[9].ToString("#0.0"));
			item.SubItems.Add(_gainEQ[10].ToString("#0.0"));
			item.SubItems.Add(_gainEQ[11].ToString("#0.0"));
			item.SubItems.Add(_gainEQ[12].ToString("#0.0"));
			item.SubItems.Add(_gainEQ[13].ToString("#0.0"));
			item.SubItems.Add(_gainEQ[14].ToString("#0.0"));
			item.SubItems.Add(_gainEQ[15].ToString("#0.0"));
			item.SubItems.Add(_gainEQ[16].ToString("#0.0"));
			item.SubItems.Add(_gainEQ[17].ToString("#0.0"));
			item.SubItems.Add(_gainEQ[18].ToString("#0.0"));
			item.SubItems.Add(_gainEQ[19].ToString("#0.0"));
			item.SubItems.Add(_gainEQ[20].ToString("#0.0"));
			item.SubItems.Add(_gainEQ[21].ToString("#0.0"));
			item.SubItems.Add(_gainEQ[22].ToString("#0.0"));
			item.SubItems.Add(_gainEQ[23].ToString("#0.0"));
			item.SubItems.Add(_gainEQ[24].ToString("#0.0"));
			item.SubItems.Add(_gainEQ[25].ToString("#0.0"));
			item.SubItems.Add(_gainEQ[26].ToString("#0.0"));
			item.SubItems.Add(_gainEQ[27].ToString("#0.0"));
			item.SubItems.Add(_gainEQ[28].ToString("#0.0"));
			item.SubItems.Add(_gainEQ[29].ToString("#0.0"));
			item.SubItems.Add(_gainEQ[30].ToString("#0.0"));

			lvwEQ.Items.Add(item);
		}

		private void DelEQ()
		{
			// The break right after Remove stops the loop before the enumerator moves on over the
			// changed collection, so only the first selected row is deleted.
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
			// Removes every preset row at once.
			lvwEQ.Items.Clear();
		}

		/// <summary>
		/// Every band back to 0 dB, then the slider path of UpdateEQ so _gainEQ, the tooltips and the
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
			// false with index 0 selects the slider path of UpdateEQ rather than the list path.
			UpdateEQ(sender, e, false, 0);
		}

		private void lvwEQ_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The event also fires when the selection is cleared; then the count is 0 and nothing
			// is applied.
			if (lvwEQ.SelectedIndices.Count > 0)
			{
				// Uses the first selected row only, so clicking the third row passes 2.
				UpdateEQ(sender, null, true, lvwEQ.SelectedIndices[0]);
			}
		}

		/// <summary>
		/// Keeps the last two mouse positions (in screen coordinates) over the sliders and the
		/// preset list for UpdateEQ's guard.
		/// </summary>
		private void EQ_MouseMove(object sender, MouseEventArgs e)
		{
			// Shifted before the overwrite so the previous position is kept.
			eqMousePositionLast = eqMousePosition;
			// Screen coordinates let positions taken over different controls be compared directly.
			eqMousePosition = ((Control)sender).PointToScreen(e.Location);
		}

	}

}
