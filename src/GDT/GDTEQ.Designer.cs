namespace GDT {
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using VbPowerPack;
    using Dundas.Gauges.WinControl;

    public partial class GDTEQ : Form {

        private void InitializeComponent() {
            this.components = new Container();
            this.lvwEQ = new ListView();
            this.colEqName = new ColumnHeader();
            this.imgEQ = new ImageList(this.components);
            this.imgAddEQ = new ImageButton();
            this.imgDelEQ = new ImageButton();
            this.imgDelAllEQ = new ImageButton();
            this.dgEQ = new GaugeContainer();
            this.imgbtnZero = new ImageButton();
            this.ttpTooltips = new ToolTip(this.components);
            this.btnHide = new Button();
            ((ISupportInitialize)(this.dgEQ)).BeginInit();
            this.SuspendLayout();
            // 
            // dgEQ: band 0 is gauge "Default" with scale "Default0", band n is gauge "Gaugen"
            // with scale "Defaultn"; every pointer is "Default".
            // 
            this.dgEQ.BackColor = Color.Black;
            this.dgEQ.BackFrame.BackColor = Color.Black;
            for (int band = 0; band <= 30; band++) {
                LinearGauge linearGauge = new LinearGauge();
                LinearScale linearScale = new LinearScale();
                LinearPointer linearPointer = new LinearPointer();
                linearGauge.Name = band == 0 ? "Default" : "Gauge" + band;
                linearGauge.Location.X = band * 100f / 31f;
                linearGauge.Location.Y = 0f;
                linearGauge.Size.Width = 100f / 31f;
                linearGauge.Size.Height = 100f;
                linearGauge.BackFrame.BackColor = Color.Black;
                linearGauge.BackFrame.FrameColor = Color.Gray;
                linearScale.Name = "Default" + band;
                linearScale.Minimum = -15.0;
                linearScale.Maximum = 15.0;
                linearScale.StartMargin = 5f;
                linearScale.EndMargin = 5f;
                linearScale.Position = 70f;
                linearScale.LabelStyle.Font = new Font("Microsoft Sans Serif", 6f);
                linearPointer.Name = "Default";
                linearPointer.Interactive = true;
                linearPointer.SnappingEnabled = true;
                linearPointer.SnappingInterval = 0.1;
                linearPointer.MarkerStyle = MarkerStyle.Diamond;
                linearPointer.Value = 0.0;
                linearGauge.Scales.Add(linearScale);
                linearGauge.Pointers.Add(linearPointer);
                this.dgEQ.LinearGauges.Add(linearGauge);
            }
            this.dgEQ.Location = new Point(4, 24);
            this.dgEQ.Name = "dgEQ";
            this.dgEQ.Size = new Size(868, 200);
            this.dgEQ.TabStop = false;
            this.dgEQ.PointerPositionChange += new PointerPositionChangeEvent(this.dgEQ_PointerPositionChange);
            this.dgEQ.MouseMove += new MouseEventHandler(this.EQ_MouseMove);
            // 
            // lvwEQ: the preset name, then one gain column per band.
            // 
            this.colEqName.Text = "Preset";
            this.colEqName.Width = 120;
            this.lvwEQ.Columns.Add(this.colEqName);
            ColumnHeader[] bandColumns = new ColumnHeader[31];
            for (int band = 0; band <= 30; band++) {
                bandColumns[band] = new ColumnHeader();
                bandColumns[band].Text = band.ToString();
                bandColumns[band].Width = 40;
                this.lvwEQ.Columns.Add(bandColumns[band]);
            }
            this.col0 = bandColumns[0]; this.col1 = bandColumns[1]; this.col2 = bandColumns[2]; this.col3 = bandColumns[3];
            this.col4 = bandColumns[4]; this.col5 = bandColumns[5]; this.col6 = bandColumns[6]; this.col7 = bandColumns[7];
            this.col8 = bandColumns[8]; this.col9 = bandColumns[9]; this.col10 = bandColumns[10]; this.col11 = bandColumns[11];
            this.col12 = bandColumns[12]; this.col13 = bandColumns[13]; this.col14 = bandColumns[14]; this.col15 = bandColumns[15];
            this.col16 = bandColumns[16]; this.col17 = bandColumns[17]; this.col18 = bandColumns[18]; this.col19 = bandColumns[19];
            this.col20 = bandColumns[20]; this.col21 = bandColumns[21]; this.col22 = bandColumns[22]; this.col23 = bandColumns[23];
            this.col24 = bandColumns[24]; this.col25 = bandColumns[25]; this.col26 = bandColumns[26]; this.col27 = bandColumns[27];
            this.col28 = bandColumns[28]; this.col29 = bandColumns[29]; this.col30 = bandColumns[30];
            this.lvwEQ.FullRowSelect = true;
            this.lvwEQ.HideSelection = false;
            this.lvwEQ.LabelEdit = true;
            this.lvwEQ.Location = new Point(4, 232);
            this.lvwEQ.MultiSelect = false;
            this.lvwEQ.Name = "lvwEQ";
            this.lvwEQ.Size = new Size(836, 124);
            this.lvwEQ.View = View.Details;
            this.lvwEQ.SelectedIndexChanged += new System.EventHandler(this.lvwEQ_SelectedIndexChanged);
            this.lvwEQ.MouseMove += new MouseEventHandler(this.EQ_MouseMove);
            // 
            // imgEQ: the buttons' picture (placeholder art).
            // 
            this.imgEQ.ImageSize = new Size(24, 24);
            this.imgEQ.Images.Add(GDT.Properties.Resources.RO_Mx1_24_arrow_green_up_1);
            // 
            // the buttons beside the preset list
            // 
            this.imgAddEQ.Location = new Point(848, 232);
            this.imgAddEQ.Name = "imgAddEQ";
            this.imgAddEQ.Size = new Size(24, 24);
            this.imgAddEQ.Text = "+";
            this.imgAddEQ.NormalImage = this.imgEQ.Images[0];
            this.ttpTooltips.SetToolTip(this.imgAddEQ, "Add the current EQ as a preset");
            this.imgAddEQ.Click += new ImageButton.ClickEventHandler(this.imgAddEQ_Click);
            this.imgDelEQ.Location = new Point(848, 264);
            this.imgDelEQ.Name = "imgDelEQ";
            this.imgDelEQ.Size = new Size(24, 24);
            this.imgDelEQ.Text = "-";
            this.imgDelEQ.NormalImage = this.imgEQ.Images[0];
            this.ttpTooltips.SetToolTip(this.imgDelEQ, "Delete the selected preset");
            this.imgDelEQ.Click += new ImageButton.ClickEventHandler(this.DelEQ);
            this.imgDelAllEQ.Location = new Point(848, 296);
            this.imgDelAllEQ.Name = "imgDelAllEQ";
            this.imgDelAllEQ.Size = new Size(24, 24);
            this.imgDelAllEQ.Text = "x";
            this.imgDelAllEQ.NormalImage = this.imgEQ.Images[0];
            this.ttpTooltips.SetToolTip(this.imgDelAllEQ, "Delete every preset");
            this.imgDelAllEQ.Click += new ImageButton.ClickEventHandler(this.imgDelAllEQ_Click);
            this.imgbtnZero.Location = new Point(848, 332);
            this.imgbtnZero.Name = "imgbtnZero";
            this.imgbtnZero.Size = new Size(24, 24);
            this.imgbtnZero.Text = "0";
            this.imgbtnZero.NormalImage = this.imgEQ.Images[0];
            this.ttpTooltips.SetToolTip(this.imgbtnZero, "Set every band to 0 dB");
            this.imgbtnZero.Click += new ImageButton.ClickEventHandler(this.imgbtnZero_Click);
            // 
            // btnHide
            // 
            this.btnHide.Location = new Point(812, 2);
            this.btnHide.Name = "btnHide";
            this.btnHide.Size = new Size(60, 20);
            this.btnHide.Text = "Hide";
            this.ttpTooltips.SetToolTip(this.btnHide, "Hide the EQ window");
            this.btnHide.Click += delegate { this.Hide(); };
            // 
            // GDTEQ
            // 
            this.ClientSize = new Size(876, 360);
            this.Controls.Add(this.btnHide);
            this.Controls.Add(this.dgEQ);
            this.Controls.Add(this.lvwEQ);
            this.Controls.Add(this.imgAddEQ);
            this.Controls.Add(this.imgDelEQ);
            this.Controls.Add(this.imgDelAllEQ);
            this.Controls.Add(this.imgbtnZero);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "GDTEQ";
            this.ShowInTaskbar = false;
            this.Text = "EQ";
            this.Load += new System.EventHandler(this.GDTEQ_Load);
            this.MouseDown += new MouseEventHandler(this.Reposition_MouseDown);
            ((ISupportInitialize)(this.dgEQ)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
