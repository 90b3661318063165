/*
 * Copies 31 equalizer gains between three places: the slider gauges on dgEQ, the shared _gainEQ
 * array and one preset row of lvwEQ. The caller picks the direction with UsePreset, and the two
 * mouse-position fields decide whether any work happens at all. Gains flow either slider to
 * _gainEQ to tooltips, or list text to _gainEQ to sliders and tooltips. Both ways end with a
 * repaint and a call to EQEventToInformParent. _centerEQ is only read, to label each tooltip with
 * a frequency, while _gainEQ is replaced on every pass that gets past the early exit.
 */
using System;
using System.Windows.Forms;

namespace GDT
{
	public partial class GDTEQ : Form
	{

		/// <summary>
		/// Keeps the 31 equalizer bands, their sliders and their tooltips in step, in one of two
		/// directions. When UsePreset is false, each slider's pointer value is read into _gainEQ. When
		/// it is true, row lviIndex of lvwEQ is read into _gainEQ and pushed onto the sliders. Both
		/// paths then rebuild every tooltip, repaint dgEQ and notify the parent. Band n always maps
		/// to gauge "Gaugen" with scale "Defaultn", except band 0, which uses gauge "Default" and
		/// scale "Default0". Renaming a gauge or scale in the designer makes the string indexer
		/// here fail at run time, not at compile time. e is never read, so callers may pass
		/// whatever event argument they hold.
		/// </summary>
		private void UpdateEQ(object sender, Dundas.Gauges.WinControl.PointerPositionChangeArg e, bool UsePreset, int lviIndex)
		{

			// Leaves early when the mouse position equals the last recorded one. In that case _gainEQ
			// keeps its previous contents, no tooltip changes and the parent is not notified. This
			// test applies to the preset path too, so loading a preset only takes effect when
			// these two fields differ.
			if (eqMousePosition == eqMousePositionLast)
			{
				// UpdateEQ returns void, so a caller cannot tell a skipped update from one that
				// ran; if it needs to know, it has to compare the mouse-position fields itself.
				return;
			}

			// A fresh array is allocated on every update rather than cleared in place. Any code
			// that kept a reference to the previous _gainEQ still sees the old gains. The size of 31
			// must match the 31 gauges and the 31 list columns read below. It must also match the
			// length of _centerEQ, which is indexed 0 to 30.
			_gainEQ = new double[31];

			// Slider path: each gauge pointer is the source of truth and _gainEQ only mirrors it. Each
			// band reads its value first and then formats both tooltips from _gainEQ, so the text
			// always shows the value just read.
			if (!UsePreset)
			{
				// Only band 0 lives on the gauge named "Default"; each later band has its own
				// gauge named GaugeN. Value is copied as is, with no rounding, so _gainEQ can hold
				// more precision than the single decimal the tooltip shows.
				_gainEQ[0] = dgEQ.LinearGauges["Default"].Pointers["Default"].Value;
				// The tooltip has three lines: the gain with one decimal, the note label, and the
				// center frequency with two decimals and group separators. For a gain of 2.46 and
				// a center of 1234.5 it reads " 2.5 dB  \n D0 \n 1,234.50 Hz " in a culture with
				// comma grouping and a point decimal. Both ToString calls use the current culture,
				// so the separators change with the user's locale.
				dgEQ.LinearGauges["Default"].Scales["Default0"].ToolTip = " " + _gainEQ[0].ToString("#0.0") + " dB " + " \n D0 \n " + _centerEQ[0].ToString("##,##0.00") + " Hz ";
				// The pointer gets the same text as the scale, so hovering over either part of the
				// slider shows the same reading.
				dgEQ.LinearGauges["Default"].Pointers["Default"].ToolTip = " " + _gainEQ[0].ToString("#0.0") + " dB " + " \n D0 \n " + _centerEQ[0].ToString("##,##0.00") + " Hz ";

				// Note labels follow a fixed cycle of three, D, F#/Gb and A#/Bb, and the octave
				// digit rises at each D. Band n therefore shows the note picked by n % 3 in octave
				// n / 3; for band 7, 7 % 3 = 1 and 7 / 3 = 2 give F#2/Gb2.
				_gainEQ[1] = dgEQ.LinearGauges["Gauge1"].Pointers["Default"].Value;
				dgEQ.LinearGauges["Gauge1"].Scales["Default1"].ToolTip = " " + _gainEQ[1].ToString("#0.0") + " dB " + " \n F#0/Gb0 \n " + _centerEQ[1].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge1"].Pointers["Default"].ToolTip = " " + _gainEQ[1].ToString("#0.0") + " dB " + " \n F#0/Gb0 \n " + _centerEQ[1].ToString("##,##0.00") + " Hz ";

				_gainEQ[2] = dgEQ.LinearGauges["Gauge2"].Pointers["Default"].Value;
				dgEQ.LinearGauges["Gauge2"].Scales["Default2"].ToolTip = " " + _gainEQ[2].ToString("#0.0") + " dB " + " \n A#0/Bb0 \n " + _centerEQ[2].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge2"].Pointers["Default"].ToolTip = " " + _gainEQ[2].ToString("#0.0") + " dB " + " \n A#0/Bb0 \n " + _centerEQ[2].ToString("##,##0.00") + " Hz ";

				// Band 3 starts the second pass through the cycle: 3 % 3 = 0 gives D and 3 / 3 = 1
				// gives octave 1, hence D1.
				_gainEQ[3] = dgEQ.LinearGauges["Gauge3"].Pointers["Default"].Value;
				dgEQ.LinearGauges["Gauge3"].Scales["Default3"].ToolTip = " " + _gainEQ[3].ToString("#0.0") + " dB " + " \n D1 \n " + _centerEQ[3].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge3"].Pointers["Default"].ToolTip = " " + _gainEQ[3].ToString("#0.0") + " dB " + " \n D1 \n " + _centerEQ[3].ToString("##,##0.00") + " Hz ";

				_gainEQ[4] = dgEQ.LinearGauges["Gauge4"].Pointers["Default"].Value;
				dgEQ.LinearGauges["Gauge4"].Scales["Default4"].ToolTip = " " + _gainEQ[4].ToString("#0.0") + " dB " + " \n F#1/Gb1 \n " + _centerEQ[4].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge4"].Pointers["Default"].ToolTip = " " + _gainEQ[4].ToString("#0.0") + " dB " + " \n F#1/Gb1 \n " + _centerEQ[4].ToString("##,##0.00") + " Hz ";

				_gainEQ[5] = dgEQ.LinearGauges["Gauge5"].Pointers["Default"].Value;
				dgEQ.LinearGauges["Gauge5"].Scales["Default5"].ToolTip = " " + _gainEQ[5].ToString("#0.0") + " dB " + " \n A#1/Bb1 \n " + _centerEQ[5].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge5"].Pointers["Default"].ToolTip = " " + _gainEQ[5].ToString("#0.0") + " dB " + " \n A#1/Bb1 \n " + _centerEQ[5].ToString("##,##0.00") + " Hz ";

				// Band 6 follows the same rule: 6 % 3 = 0 and 6 / 3 = 2 give D2.
				_gainEQ[6] = dgEQ.LinearGauges["Gauge6"].Pointers["Default"].Value;
				dgEQ.LinearGauges["Gauge6"].Scales["Default6"].ToolTip = " " + _gainEQ[6].ToString("#0.0") + " dB " + " \n D2 \n " + _centerEQ[6].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge6"].Pointers["Default"].ToolTip = " " + _gainEQ[6].ToString("#0.0") + " dB " + " \n D2 \n " + _centerEQ[6].ToString("##,##0.00") + " Hz ";

				_gainEQ[7] = dgEQ.LinearGauges["Gauge7"].Pointers["Default"].Value;
				dgEQ.LinearGauges["Gauge7"].Scales["Default7"].ToolTip = " " + _gainEQ[7].ToString("#0.0") + " dB " + " \n F#2/Gb2 \n " + _centerEQ[7].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge7"].Pointers["Default"].ToolTip = " " + _gainEQ[7].ToString("#0.0") + " dB " + " \n F#2/Gb2 \n " + _centerEQ[7].ToString("##,##0.00") + " Hz ";

				_gainEQ[8] = dgEQ.LinearGauges["Gauge8"].Pointers["Default"].Value;
				dgEQ.LinearGauges["Gauge8"].Scales["Default8"].ToolTip = " " + _gainEQ[8].ToString("#0.0") + " dB " + " \n A#2/Bb2 \n " + _centerEQ[8].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge8"].Pointers["Default"].ToolTip = " " + _gainEQ[8].ToString("#0.0") + " dB " + " \n A#2/Bb2 \n " + _centerEQ[8].ToString("##,##0.00") + " Hz ";

				_gainEQ[9] = dgEQ.LinearGauges["Gauge9"].Pointers["Default"].Value;
				dgEQ.LinearGauges["Gauge9"].Scales["Default9"].ToolTip = " " + _gainEQ[9].ToString("#0.0") + " dB " + " \n D3 \n " + _centerEQ[9].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge9"].Pointers["Default"].ToolTip = " " + _gainEQ[9].ToString("#0.0") + " dB " + " \n D3 \n " + _centerEQ[9].ToString("##,##0.00") + " Hz ";

				// From band 10 on, the gauge and scale names carry two digits, as in "Gauge10" and
				// "Default10"; the index into _gainEQ and _centerEQ is always the same number as
				// in those names.
				_gainEQ[10] = dgEQ.LinearGauges["Gauge10"].Pointers["Default"].Value;
				dgEQ.LinearGauges["Gauge10"].Scales["Default10"].ToolTip = " " + _gainEQ[10].ToString("#0.0") + " dB " + " \n F#3/Gb3 \n " + _centerEQ[10].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge10"].Pointers["Default"].ToolTip = " " + _gainEQ[10].ToString("#0.0") + " dB " + " \n F#3/Gb3 \n " + _centerEQ[10].ToString("##,##0.00") + " Hz ";

				_gainEQ[11] = dgEQ.LinearGauges["Gauge11"].Pointers["Default"].Value;
				dgEQ.LinearGauges["Gauge11"].Scales["Default11"].ToolTip = " " + _gainEQ[11].ToString("#0.0") + " dB " + " \n A#3/Bb3 \n " + _centerEQ[11].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge11"].Pointers["Default"].ToolTip = " " + _gainEQ[11].ToString("#0.0") + " dB " + " \n A#3/Bb3 \n " + _centerEQ[11].ToString("##,##0.00") + " Hz ";

				// The "#0.0" format forces one digit before the point and one after it, so a gain
				// of 12 prints as "12.0" and 0.04 prints as "0.0".
				_gainEQ[12] = dgEQ.LinearGauges["Gauge12"].Pointers["Default"].Value;
				dgEQ.LinearGauges["Gauge12"].Scales["Default12"].ToolTip = " " + _gainEQ[12].ToString("#0.0") + " dB " + " \n D4 \n " + _centerEQ[12].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge12"].Pointers["Default"].ToolTip = " " + _gainEQ[12].ToString("#0.0") + " dB " + " \n D4 \n " + _centerEQ[12].ToString("##,##0.00") + " Hz ";

				_gainEQ[13] = dgEQ.LinearGauges["Gauge13"].Pointers["Default"].Value;
				dgEQ.LinearGauges["Gauge13"].Scales["Default13"].ToolTip = " " + _gainEQ[13].ToString("#0.0") + " dB " + " \n F#4/Gb4 \n " + _centerEQ[13].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge13"].Pointers["Default"].ToolTip = " " + _gainEQ[13].ToString("#0.0") + " dB " + " \n F#4/Gb4 \n " + _centerEQ[13].ToString("##,##0.00") + " Hz ";

				_gainEQ[14] = dgEQ.LinearGauges["Gauge14"].Pointers["Default"].Value;
				dgEQ.LinearGauges["Gauge14"].Scales["Default14"].ToolTip = " " + _gainEQ[14].ToString("#0.0") + " dB " + " \n A#4/Bb4 \n " + _centerEQ[14].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge14"].Pointers["Default"].ToolTip = " " + _gainEQ[14].ToString("#0.0") + " dB " + " \n A#4/Bb4 \n " + _centerEQ[14].ToString("##,##0.00") + " Hz ";

				_gainEQ[15] = dgEQ.LinearGauges["Gauge15"].Pointers["Default"].Value;
				dgEQ.LinearGauges["Gauge15"].Scales["Default15"].ToolTip = " " + _gainEQ[15].ToString("#0.0") + " dB " + " \n D5 \n " + _centerEQ[15].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge15"].Pointers["Default"].ToolTip = " " + _gainEQ[15].ToString("#0.0") + " dB " + " \n D5 \n " + _centerEQ[15].ToString("##,##0.00") + " Hz ";

				_gainEQ[16] = dgEQ.LinearGauges["Gauge16"].Pointers["Default"].Value;
				dgEQ.LinearGauges["Gauge16"].Scales["Default16"].ToolTip = " " + _gainEQ[16].ToString("#0.0") + " dB " + " \n F#5/Gb5 \n " + _centerEQ[16].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge16"].Pointers["Default"].ToolTip = " " + _gainEQ[16].ToString("#0.0") + " dB " + " \n F#5/Gb5 \n " + _centerEQ[16].ToString("##,##0.00") + " Hz ";

				_gainEQ[17] = dgEQ.LinearGauges["Gauge17"].Pointers["Default"].Value;
				dgEQ.LinearGauges["Gauge17"].Scales["Default17"].ToolTip = " " + _gainEQ[17].ToString("#0.0") + " dB " + " \n A#5/Bb5 \n " + _centerEQ[17].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge17"].Pointers["Default"].ToolTip = " " + _gainEQ[17].ToString("#0.0") + " dB " + " \n A#5/Bb5 \n " + _centerEQ[17].ToString("##,##0.00") + " Hz ";

				// The "##,##0.00" format keeps two decimals and inserts group separators once the
				// value passes three integer digits: a center of 16000 prints as "16,000.00" and
				// 25 prints as "25.00" in a culture with comma grouping.
				_gainEQ[18] = dgEQ.LinearGauges["Gauge18"].Pointers["Default"].Value;
				dgEQ.LinearGauges["Gauge18"].Scales["Default18"].ToolTip = " " + _gainEQ[18].ToString("#0.0") + " dB " + " \n D6 \n " + _centerEQ[18].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge18"].Pointers["Default"].ToolTip = " " + _gainEQ[18].ToString("#0.0") + " dB " + " \n D6 \n " + _centerEQ[18].ToString("##,##0.00") + " Hz ";

				_gainEQ[19] = dgEQ.LinearGauges["Gauge19"].Pointers["Default"].Value;
				dgEQ.LinearGauges["Gauge19"].Scales["Default19"].ToolTip = " " + _gainEQ[19].ToString("#0.0") + " dB " + " \n F#6/Gb6 \n " + _centerEQ[19].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge19"].Pointers["Default"].ToolTip = " " + _gainEQ[19].ToString("#0.0") + " dB " + " \n F#6/Gb6 \n " + _centerEQ[19].ToString("##,##0.00") + " Hz ";

				_gainEQ[20] = dgEQ.LinearGauges["Gauge20"].Pointers["Default"].Value;
				dgEQ.LinearGauges["Gauge20"].Scales["Default20"].ToolTip = " " + _gainEQ[20].ToString("#0.0") + " dB " + " \n A#6/Bb6 \n " + _centerEQ[20].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge20"].Pointers["Default"].ToolTip = " " + _gainEQ[20].ToString("#0.0") + " dB " + " \n A#6/Bb6 \n " + _centerEQ[20].ToString("##,##0.00") + " Hz ";

				_gainEQ[21] = dgEQ.LinearGauges["Gauge21"].Pointers["Default"].Value;
				// The scale tooltip of band 21 keeps the three-line layout used by the other
				// bands.
				dgEQ.LinearGauges["Gauge21"].Scales["Default21"].ToolTip = " " + _gainEQ[21].ToString("#0.0") + " dB " + " \n D7 \n " + _centerEQ[21].ToString("##,##0.00") + " Hz ";
				// Unlike every other band, this pointer tooltip is a single line with no leading
				// space and an equals sign before the frequency: a gain of 1.5 and a center of
				// 1234.5 give "1.5 dB   D7  = 1,234.50 Hz". Hovering over the scale and over the
				// pointer of this gauge therefore shows differently laid out text.
				dgEQ.LinearGauges["Gauge21"].Pointers["Default"].ToolTip = _gainEQ[21].ToString("#0.0") + " dB " + " " + " D7 " + " = " + _centerEQ[21].ToString("##,##0.00") + " Hz";

				_gainEQ[22] = dgEQ.LinearGauges["Gauge22"].Pointers["Default"].Value;
				dgEQ.LinearGauges["Gauge22"].Scales["Default22"].ToolTip = " " + _gainEQ[22].ToString("#0.0") + " dB " + " \n F#7/Gb7 \n " + _centerEQ[22].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge22"].Pointers["Default"].ToolTip = " " + _gainEQ[22].ToString("#0.0") + " dB " + " \n F#7/Gb7 \n " + _centerEQ[22].ToString("##,##0.00") + " Hz ";

				_gainEQ[23] = dgEQ.LinearGauges["Gauge23"].Pointers["Default"].Value;
				dgEQ.LinearGauges["Gauge23"].Scales["Default23"].ToolTip = " " + _gainEQ[23].ToString("#0.0") + " dB " + " \n A#7/Bb7 \n " + _centerEQ[23].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge23"].Pointers["Default"].ToolTip = " " + _gainEQ[23].ToString("#0.0") + " dB " + " \n A#7/Bb7 \n " + _centerEQ[23].ToString("##,##0.00") + " Hz ";

				// Each line looks the gauge up by name again, and the three lookups in a block all
				// reach the same gauge, so renaming a gauge means changing every line of its block
				// in both paths.
				_gainEQ[24] = dgEQ.LinearGauges["Gauge24"].Pointers["Default"].Value;
				dgEQ.LinearGauges["Gauge24"].Scales["Default24"].ToolTip = " " + _gainEQ[24].ToString("#0.0") + " dB " + " \n D8 \n " + _centerEQ[24].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge24"].Pointers["Default"].ToolTip = " " + _gainEQ[24].ToString("#0.0") + " dB " + " \n D8 \n " + _centerEQ[24].ToString("##,##0.00") + " Hz ";

				_gainEQ[25] = dgEQ.LinearGauges["Gauge25"].Pointers["Default"].Value;
				dgEQ.LinearGauges["Gauge25"].Scales["Default25"].ToolTip = " " + _gainEQ[25].ToString("#0.0") + " dB " + " \n F#8/Gb8 \n " + _centerEQ[25].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge25"].Pointers["Default"].ToolTip = " " + _gainEQ[25].ToString("#0.0") + " dB " + " \n F#8/Gb8 \n " + _centerEQ[25].ToString("##,##0.00") + " Hz ";

				_gainEQ[26] = dgEQ.LinearGauges["Gauge26"].Pointers["Default"].Value;
				dgEQ.LinearGauges["Gauge26"].Scales["Default26"].ToolTip = " " + _gainEQ[26].ToString("#0.0") + " dB " + " \n A#8/Bb8 \n " + _centerEQ[26].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge26"].Pointers["Default"].ToolTip = " " + _gainEQ[26].ToString("#0.0") + " dB " + " \n A#8/Bb8 \n " + _centerEQ[26].ToString("##,##0.00") + " Hz ";

				_gainEQ[27] = dgEQ.LinearGauges["Gauge27"].Pointers["Default"].Value;
				dgEQ.LinearGauges["Gauge27"].Scales["Default27"].ToolTip = " " + _gainEQ[27].ToString("#0.0") + " dB " + " \n D9 \n " + _centerEQ[27].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge27"].Pointers["Default"].ToolTip = " " + _gainEQ[27].ToString("#0.0") + " dB " + " \n D9 \n " + _centerEQ[27].ToString("##,##0.00") + " Hz ";

				_gainEQ[28] = dgEQ.LinearGauges["Gauge28"].Pointers["Default"].Value;
				dgEQ.LinearGauges["Gauge28"].Scales["Default28"].ToolTip = " " + _gainEQ[28].ToString("#0.0") + " dB " + " \n F#9/Gb9 \n " + _centerEQ[28].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge28"].Pointers["Default"].ToolTip = " " + _gainEQ[28].ToString("#0.0") + " dB " + " \n F#9/Gb9 \n " + _centerEQ[28].ToString("##,##0.00") + " Hz ";

				_gainEQ[29] = dgEQ.LinearGauges["Gauge29"].Pointers["Default"].Value;
				dgEQ.LinearGauges["Gauge29"].Scales["Default29"].ToolTip = " " + _gainEQ[29].ToString("#0.0") + " dB " + " \n A#9/Bb9 \n " + _centerEQ[29].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge29"].Pointers["Default"].ToolTip = " " + _gainEQ[29].ToString("#0.0") + " dB " + " \n A#9/Bb9 \n " + _centerEQ[29].ToString("##,##0.00") + " Hz ";

				// Band 30 is the last one. It reads index 30, the top of both 31-element arrays,
				// and is labelled D10 because 30 % 3 = 0 and 30 / 3 = 10.
				_gainEQ[30] = dgEQ.LinearGauges["Gauge30"].Pointers["Default"].Value;
				dgEQ.LinearGauges["Gauge30"].Scales["Default30"].ToolTip = " " + _gainEQ[30].ToString("#0.0") + " dB " + " \n D10 \n " + _centerEQ[30].ToString("##,##0.00") + " Hz ";
				// After this line every element of the fresh _gainEQ has been assigned from a
				// slider, so none keeps the 0 it got at allocation.
				dgEQ.LinearGauges["Gauge30"].Pointers["Default"].ToolTip = " " + _gainEQ[30].ToString("#0.0") + " dB " + " \n D10 \n " + _centerEQ[30].ToString("##,##0.00") + " Hz ";

			}
			else
			{
				// The inclusive bound 30 gives exactly 31 passes, one for each element of _gainEQ.
				// All gains are parsed before any gauge is touched.
				for (int x = 0; x <= 30; x++)
				{
					_gainEQ[x] = System.Convert.ToDouble(lvwEQ.Items[lviIndex].SubItems[x + 1].Text);
				}

				// Band 0 is again addressed through the gauge named "Default". Writing Value moves
				// the slider to the parsed preset gain.
				dgEQ.LinearGauges["Default"].Pointers["Default"].Value = _gainEQ[0];
				// The tooltip text is built exactly as in the slider path, so a loaded preset and
				// a dragged slider with the same gain show identical tooltips.
				dgEQ.LinearGauges["Default"].Scales["Default0"].ToolTip = " " + _gainEQ[0].ToString("#0.0") + " dB " + " \n D0 \n " + _centerEQ[0].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Default"].Pointers["Default"].ToolTip = " " + _gainEQ[0].ToString("#0.0") + " dB " + " \n D0 \n " + _centerEQ[0].ToString("##,##0.00") + " Hz ";

				// The remaining bands repeat the same three steps: set the pointer, then the scale
				// tooltip, then the pointer tooltip. The tooltips are built from _gainEQ, not read back
				// from the gauge. If a preset value lies outside the gauge range, the tooltip can
				// therefore show a gain the slider does not display.
				dgEQ.LinearGauges["Gauge1"].Pointers["Default"].Value = _gainEQ[1];
				dgEQ.LinearGauges["Gauge1"].Scales["Default1"].ToolTip = " " + _gainEQ[1].ToString("#0.0") + " dB " + " \n F#0/Gb0 \n " + _centerEQ[1].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge1"].Pointers["Default"].ToolTip = " " + _gainEQ[1].ToString("#0.0") + " dB " + " \n F#0/Gb0 \n " + _centerEQ[1].ToString("##,##0.00") + " Hz ";

				dgEQ.LinearGauges["Gauge2"].Pointers["Default"].Value = _gainEQ[2];
				dgEQ.LinearGauges["Gauge2"].Scales["Default2"].ToolTip = " " + _gainEQ[2].ToString("#0.0") + " dB " + " \n A#0/Bb0 \n " + _centerEQ[2].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge2"].Pointers["Default"].ToolTip = " " + _gainEQ[2].ToString("#0.0") + " dB " + " \n A#0/Bb0 \n " + _centerEQ[2].ToString("##,##0.00") + " Hz ";

				dgEQ.LinearGauges["Gauge3"].Pointers["Default"].Value = _gainEQ[3];
				dgEQ.LinearGauges["Gauge3"].Scales["Default3"].ToolTip = " " + _gainEQ[3].ToString("#0.0") + " dB " + " \n D1 \n " + _centerEQ[3].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge3"].Pointers["Default"].ToolTip = " " + _gainEQ[3].ToString("#0.0") + " dB " + " \n D1 \n " + _centerEQ[3].ToString("##,##0.00") + " Hz ";

				dgEQ.LinearGauges["Gauge4"].Pointers["Default"].Value = _gainEQ[4];
				dgEQ.LinearGauges["Gauge4"].Scales["Default4"].ToolTip = " " + _gainEQ[4].ToString("#0.0") + " dB " + " \n F#1/Gb1 \n " + _centerEQ[4].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge4"].Pointers["Default"].ToolTip = " " + _gainEQ[4].ToString("#0.0") + " dB " + " \n F#1/Gb1 \n " + _centerEQ[4].ToString("##,##0.00") + " Hz ";

				dgEQ.LinearGauges["Gauge5"].Pointers["Default"].Value = _gainEQ[5];
				dgEQ.LinearGauges["Gauge5"].Scales["Default5"].ToolTip = " " + _gainEQ[5].ToString("#0.0") + " dB " + " \n A#1/Bb1 \n " + _centerEQ[5].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge5"].Pointers["Default"].ToolTip = " " + _gainEQ[5].ToString("#0.0") + " dB " + " \n A#1/Bb1 \n " + _centerEQ[5].ToString("##,##0.00") + " Hz ";

				dgEQ.LinearGauges["Gauge6"].Pointers["Default"].Value = _gainEQ[6];
				dgEQ.LinearGauges["Gauge6"].Scales["Default6"].ToolTip = " " + _gainEQ[6].ToString("#0.0") + " dB " + " \n D2 \n " + _centerEQ[6].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge6"].Pointers["Default"].ToolTip = " " + _gainEQ[6].ToString("#0.0") + " dB " + " \n D2 \n " + _centerEQ[6].ToString("##,##0.00") + " Hz ";

				dgEQ.LinearGauges["Gauge7"].Pointers["Default"].Value = _gainEQ[7];
				dgEQ.LinearGauges["Gauge7"].Scales["Default7"].ToolTip = " " + _gainEQ[7].ToString("#0.0") + " dB " + " \n F#2/Gb2 \n " + _centerEQ[7].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge7"].Pointers["Default"].ToolTip = " " + _gainEQ[7].ToString("#0.0") + " dB " + " \n F#2/Gb2 \n " + _centerEQ[7].ToString("##,##0.00") + " Hz ";

				dgEQ.LinearGauges["Gauge8"].Pointers["Default"].Value = _gainEQ[8];
				dgEQ.LinearGauges["Gauge8"].Scales["Default8"].ToolTip = " " + _gainEQ[8].ToString("#0.0") + " dB " + " \n A#2/Bb2 \n " + _centerEQ[8].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge8"].Pointers["Default"].ToolTip = " " + _gainEQ[8].ToString("#0.0") + " dB " + " \n A#2/Bb2 \n " + _centerEQ[8].ToString("##,##0.00") + " Hz ";

				dgEQ.LinearGauges["Gauge9"].Pointers["Default"].Value = _gainEQ[9];
				dgEQ.LinearGauges["Gauge9"].Scales["Default9"].ToolTip = " " + _gainEQ[9].ToString("#0.0") + " dB " + " \n D3 \n " + _centerEQ[9].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge9"].Pointers["Default"].ToolTip = " " + _gainEQ[9].ToString("#0.0") + " dB " + " \n D3 \n " + _centerEQ[9].ToString("##,##0.00") + " Hz ";

				// The mapping stays aligned by number: for x = 10 the loop read SubItems[11], and
				// that value lands here on Gauge10 and its scale Default10.
				dgEQ.LinearGauges["Gauge10"].Pointers["Default"].Value = _gainEQ[10];
				dgEQ.LinearGauges["Gauge10"].Scales["Default10"].ToolTip = " " + _gainEQ[10].ToString("#0.0") + " dB " + " \n F#3/Gb3 \n " + _centerEQ[10].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge10"].Pointers["Default"].ToolTip = " " + _gainEQ[10].ToString("#0.0") + " dB " + " \n F#3/Gb3 \n " + _centerEQ[10].ToString("##,##0.00") + " Hz ";

				dgEQ.LinearGauges["Gauge11"].Pointers["Default"].Value = _gainEQ[11];
				dgEQ.LinearGauges["Gauge11"].Scales["Default11"].ToolTip = " " + _gainEQ[11].ToString("#0.0") + " dB " + " \n A#3/Bb3 \n " + _centerEQ[11].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge11"].Pointers["Default"].ToolTip = " " + _gainEQ[11].ToString("#0.0") + " dB " + " \n A#3/Bb3 \n " + _centerEQ[11].ToString("##,##0.00") + " Hz ";

				dgEQ.LinearGauges["Gauge12"].Pointers["Default"].Value = _gainEQ[12];
				dgEQ.LinearGauges["Gauge12"].Scales["Default12"].ToolTip = " " + _gainEQ[12].ToString("#0.0") + " dB " + " \n D4 \n " + _centerEQ[12].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge12"].Pointers["Default"].ToolTip = " " + _gainEQ[12].ToString("#0.0") + " dB " + " \n D4 \n " + _centerEQ[12].ToString("##,##0.00") + " Hz ";

				dgEQ.LinearGauges["Gauge13"].Pointers["Default"].Value = _gainEQ[13];
				dgEQ.LinearGauges["Gauge13"].Scales["Default13"].ToolTip = " " + _gainEQ[13].ToString("#0.0") + " dB " + " \n F#4/Gb4 \n " + _centerEQ[13].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge13"].Pointers["Default"].ToolTip = " " + _gainEQ[13].ToString("#0.0") + " dB " + " \n F#4/Gb4 \n " + _centerEQ[13].ToString("##,##0.00") + " Hz ";

				dgEQ.LinearGauges["Gauge14"].Pointers["Default"].Value = _gainEQ[14];
				dgEQ.LinearGauges["Gauge14"].Scales["Default14"].ToolTip = " " + _gainEQ[14].ToString("#0.0") + " dB " + " \n A#4/Bb4 \n " + _centerEQ[14].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge14"].Pointers["Default"].ToolTip = " " + _gainEQ[14].ToString("#0.0") + " dB " + " \n A#4/Bb4 \n " + _centerEQ[14].ToString("##,##0.00") + " Hz ";

				dgEQ.LinearGauges["Gauge15"].Pointers["Default"].Value = _gainEQ[15];
				dgEQ.LinearGauges["Gauge15"].Scales["Default15"].ToolTip = " " + _gainEQ[15].ToString("#0.0") + " dB " + " \n D5 \n " + _centerEQ[15].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge15"].Pointers["Default"].ToolTip = " " + _gainEQ[15].ToString("#0.0") + " dB " + " \n D5 \n " + _centerEQ[15].ToString("##,##0.00") + " Hz ";

				dgEQ.LinearGauges["Gauge16"].Pointers["Default"].Value = _gainEQ[16];
				dgEQ.LinearGauges["Gauge16"].Scales["Default16"].ToolTip = " " + _gainEQ[16].ToString("#0.0") + " dB " + " \n F#5/Gb5 \n " + _centerEQ[16].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge16"].Pointers["Default"].ToolTip = " " + _gainEQ[16].ToString("#0.0") + " dB " + " \n F#5/Gb5 \n " + _centerEQ[16].ToString("##,##0.00") + " Hz ";

				dgEQ.LinearGauges["Gauge17"].Pointers["Default"].Value = _gainEQ[17];
				dgEQ.LinearGauges["Gauge17"].Scales["Default17"].ToolTip = " " + _gainEQ[17].ToString("#0.0") + " dB " + " \n A#5/Bb5 \n " + _centerEQ[17].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge17"].Pointers["Default"].ToolTip = " " + _gainEQ[17].ToString("#0.0") + " dB " + " \n A#5/Bb5 \n " + _centerEQ[17].ToString("##,##0.00") + " Hz ";

				dgEQ.LinearGauges["Gauge18"].Pointers["Default"].Value = _gainEQ[18];
				dgEQ.LinearGauges["Gauge18"].Scales["Default18"].ToolTip = " " + _gainEQ[18].ToString("#0.0") + " dB " + " \n D6 \n " + _centerEQ[18].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge18"].Pointers["Default"].ToolTip = " " + _gainEQ[18].ToString("#0.0") + " dB " + " \n D6 \n " + _centerEQ[18].ToString("##,##0.00") + " Hz ";

				dgEQ.LinearGauges["Gauge19"].Pointers["Default"].Value = _gainEQ[19];
				dgEQ.LinearGauges["Gauge19"].Scales["Default19"].ToolTip = " " + _gainEQ[19].ToString("#0.0") + " dB " + " \n F#6/Gb6 \n " + _centerEQ[19].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge19"].Pointers["Default"].ToolTip = " " + _gainEQ[19].ToString("#0.0") + " dB " + " \n F#6/Gb6 \n " + _centerEQ[19].ToString("##,##0.00") + " Hz ";

				dgEQ.LinearGauges["Gauge20"].Pointers["Default"].Value = _gainEQ[20];
				dgEQ.LinearGauges["Gauge20"].Scales["Default20"].ToolTip = " " + _gainEQ[20].ToString("#0.0") + " dB " + " \n A#6/Bb6 \n " + _centerEQ[20].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge20"].Pointers["Default"].ToolTip = " " + _gainEQ[20].ToString("#0.0") + " dB " + " \n A#6/Bb6 \n " + _centerEQ[20].ToString("##,##0.00") + " Hz ";

				// Band 21 gets the same two tooltip layouts as in the slider path, so a preset
				// load and a drag produce the same text for this band.
				dgEQ.LinearGauges["Gauge21"].Pointers["Default"].Value = _gainEQ[21];
				dgEQ.LinearGauges["Gauge21"].Scales["Default21"].ToolTip = " " + _gainEQ[21].ToString("#0.0") + " dB " + " \n D7 \n " + _centerEQ[21].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge21"].Pointers["Default"].ToolTip = _gainEQ[21].ToString("#0.0") + " dB " + " " + " D7 " + " = " + _centerEQ[21].ToString("##,##0.00") + " Hz";

				dgEQ.LinearGauges["Gauge22"].Pointers["Default"].Value = _gainEQ[22];
				dgEQ.LinearGauges["Gauge22"].Scales["Default22"].ToolTip = " " + _gainEQ[22].ToString("#0.0") + " dB " + " \n F#7/Gb7 \n " + _centerEQ[22].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge22"].Pointers["Default"].ToolTip = " " + _gainEQ[22].ToString("#0.0") + " dB " + " \n F#7/Gb7 \n " + _centerEQ[22].ToString("##,##0.00") + " Hz ";

				dgEQ.LinearGauges["Gauge23"].Pointers["Default"].Value = _gainEQ[23];
				dgEQ.LinearGauges["Gauge23"].Scales["Default23"].ToolTip = " " + _gainEQ[23].ToString("#0.0") + " dB " + " \n A#7/Bb7 \n " + _centerEQ[23].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge23"].Pointers["Default"].ToolTip = " " + _gainEQ[23].ToString("#0.0") + " dB " + " \n A#7/Bb7 \n " + _centerEQ[23].ToString("##,##0.00") + " Hz ";

				dgEQ.LinearGauges["Gauge24"].Pointers["Default"].Value = _gainEQ[24];
				dgEQ.LinearGauges["Gauge24"].Scales["Default24"].ToolTip = " " + _gainEQ[24].ToString("#0.0") + " dB " + " \n D8 \n " + _centerEQ[24].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge24"].Pointers["Default"].ToolTip = " " + _gainEQ[24].ToString("#0.0") + " dB " + " \n D8 \n " + _centerEQ[24].ToString("##,##0.00") + " Hz ";

				dgEQ.LinearGauges["Gauge25"].Pointers["Default"].Value = _gainEQ[25];
				dgEQ.LinearGauges["Gauge25"].Scales["Default25"].ToolTip = " " + _gainEQ[25].ToString("#0.0") + " dB " + " \n F#8/Gb8 \n " + _centerEQ[25].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge25"].Pointers["Default"].ToolTip = " " + _gainEQ[25].ToString("#0.0") + " dB " + " \n F#8/Gb8 \n " + _centerEQ[25].ToString("##,##0.00") + " Hz ";

				dgEQ.LinearGauges["Gauge26"].Pointers["Default"].Value = _gainEQ[26];
				dgEQ.LinearGauges["Gauge26"].Scales["Default26"].ToolTip = " " + _gainEQ[26].ToString("#0.0") + " dB " + " \n A#8/Bb8 \n " + _centerEQ[26].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge26"].Pointers["Default"].ToolTip = " " + _gainEQ[26].ToString("#0.0") + " dB " + " \n A#8/Bb8 \n " + _centerEQ[26].ToString("##,##0.00") + " Hz ";

				dgEQ.LinearGauges["Gauge27"].Pointers["Default"].Value = _gainEQ[27];
				dgEQ.LinearGauges["Gauge27"].Scales["Default27"].ToolTip = " " + _gainEQ[27].ToString("#0.0") + " dB " + " \n D9 \n " + _centerEQ[27].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge27"].Pointers["Default"].ToolTip = " " + _gainEQ[27].ToString("#0.0") + " dB " + " \n D9 \n " + _centerEQ[27].ToString("##,##0.00") + " Hz ";

				dgEQ.LinearGauges["Gauge28"].Pointers["Default"].Value = _gainEQ[28];
				dgEQ.LinearGauges["Gauge28"].Scales["Default28"].ToolTip = " " + _gainEQ[28].ToString("#0.0") + " dB " + " \n F#9/Gb9 \n " + _centerEQ[28].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge28"].Pointers["Default"].ToolTip = " " + _gainEQ[28].ToString("#0.0") + " dB " + " \n F#9/Gb9 \n " + _centerEQ[28].ToString("##,##0.00") + " Hz ";

				dgEQ.LinearGauges["Gauge29"].Pointers["Default"].Value = _gainEQ[29];
				dgEQ.LinearGauges["Gauge29"].Scales["Default29"].ToolTip = " " + _gainEQ[29].ToString("#0.0") + " dB " + " \n A#9/Bb9 \n " + _centerEQ[29].ToString("##,##0.00") + " Hz ";
				dgEQ.LinearGauges["Gauge29"].Pointers["Default"].ToolTip = " " + _gainEQ[29].ToString("#0.0") + " dB " + " \n A#9/Bb9 \n " + _centerEQ[29].ToString("##,##0.00") + " Hz ";

				// The last band takes the value parsed from SubItems[31], the highest column the
				// loop reads.
				dgEQ.LinearGauges["Gauge30"].Pointers["Default"].Value = _gainEQ[30];
				dgEQ.LinearGauges["Gauge30"].Scales["Default30"].ToolTip = " " + _gainEQ[30].ToString("#0.0") + " dB " + " \n D10 \n " + _centerEQ[30].ToString("##,##0.00") + " Hz ";
				// Once this line runs, every gauge holds its preset value and every tooltip shows
				// it; the repaint below happens only after all 31 bands are set.
				dgEQ.LinearGauges["Gauge30"].Pointers["Default"].ToolTip = " " + _gainEQ[30].ToString("#0.0") + " dB " + " \n D10 \n " + _centerEQ[30].ToString("##,##0.00") + " Hz ";

			}
			// Refresh invalidates dgEQ and repaints it at once, not at the next idle paint, so the
			// sliders and tooltips on screen match _gainEQ before the parent is told about the
			// change.
			dgEQ.Refresh();

			// The parent is told only after _gainEQ is complete and the gauges are drawn, so anything
			// it reads from this form sees all 31 new gains together. The event argument is always
			// null, so handlers must not rely on it.
			EQEventToInformParent(sender, null);

		}

	}
}
