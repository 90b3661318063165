/*
 * Holds a name plus 33 integer values, one for each band index from 0 to 32, as a plain data
 * object with no behaviour of its own. Each value sits in a private field. A matching public
 * property reads and writes that field directly, with no range check, conversion or change
 * notification. Callers build an instance with the parameterless constructor and then set
 * properties one at a time, in any order.
 */
using System.Windows.Forms;

namespace BRIDAVAN {
    /// <summary>
    /// The class keeps no rule across fields. Each band is independent, and setting one never
    /// changes another or the name.
    /// </summary>
    public class GDTEQSettings {
        /// <summary>
        /// Stays null until Name is assigned. Nothing here replaces a null or empty name with a
        /// default.
        /// </summary>
        private string name;
        /// <summary>
        /// Band fields default to 0, so a new instance reports 0 for all 33 bands until each is
        /// set. The indices run from 0 to 32 with no gaps.
        /// </summary>
        private int _lBand_0;
        private int _lBand_1;
        private int _lBand_2;
        private int _lBand_3;
        private int _lBand_4;
        private int _lBand_5;
        private int _lBand_6;
        private int _lBand_7;
        private int _lBand_8;
        private int _lBand_9;
        private int _lBand_10;
        private int _lBand_11;
        private int _lBand_12;
        private int _lBand_13;
        private int _lBand_14;
        private int _lBand_15;
        private int _lBand_16;
        private int _lBand_17;
        private int _lBand_18;
        private int _lBand_19;
        private int _lBand_20;
        private int _lBand_21;
        private int _lBand_22;
        private int _lBand_23;
        private int _lBand_24;
        private int _lBand_25;
        private int _lBand_26;
        private int _lBand_27;
        private int _lBand_28;
        private int _lBand_29;
        private int _lBand_30;
        private int _lBand_31;
        private int _lBand_32;
        /// <summary>
        /// Leaves every field at its default: Name is null and every band is 0.
        /// </summary>
        public GDTEQSettings() { }
        /// <summary>
        /// Any string, including null or empty, is stored exactly as given.
        /// </summary>
        public string Name { get { return name; } set { name = value; } }
        /// <summary>
        /// Each band property passes straight through to the field with the same index. Negative or
        /// very large ints are stored unchanged: setting lBand_0 to -12 and then reading it returns
        /// -12.
        /// </summary>
        public int lBand_0 { get { return _lBand_0; } set { _lBand_0 = value; } }
        public int lBand_1 { get { return _lBand_1; } set { _lBand_1 = value; } }
        public int lBand_2 { get { return _lBand_2; } set { _lBand_2 = value; } }
        public int lBand_3 { get { return _lBand_3; } set { _lBand_3 = value; } }
        public int lBand_4 { get { return _lBand_4; } set { _lBand_4 = value; } }
        public int lBand_5 { get { return _lBand_5; } set { _lBand_5 = value; } }
        public int lBand_6 { get { return _lBand_6; } set { _lBand_6 = value; } }
        public int lBand_7 { get { return _lBand_7; } set { _lBand_7 = value; } }
        public int lBand_8 { get { return _lBand_8; } set { _lBand_8 = value; } }
        public int lBand_9 { get { return _lBand_9; } set { _lBand_9 = value; } }
        public int lBand_10 { get { return _lBand_10; } set { _lBand_10 = value; } }
        public int lBand_11 { get { return _lBand_11; } set { _lBand_11 = value; } }
        public int lBand_12 { get { return _lBand_12; } set { _lBand_12 = value; } }
        public int lBand_13 { get { return _lBand_13; } set { _lBand_13 = value; } }
        public int lBand_14 { get { return _lBand_14; } set { _lBand_14 = value; } }
        public int lBand_15 { get { return _lBand_15; } set { _lBand_15 = value; } }
        public int lBand_16 { get { return _lBand_16; } set { _lBand_16 = value; } }
        public int lBand_17 { get { return _lBand_17; } set { _lBand_17 = value; } }
        public int lBand_18 { get { return _lBand_18; } set { _lBand_18 = value; } }
        public int lBand_19 { get { return _lBand_19; } set { _lBand_19 = value; } }
        public int lBand_20 { get { return _lBand_20; } set { _lBand_20 = value; } }
        public int lBand_21 { get { return _lBand_21; } set { _lBand_21 = value; } }
        public int lBand_22 { get { return _lBand_22; } set { _lBand_22 = value; } }
        public int lBand_23 { get { return _lBand_23; } set { _lBand_23 = value; } }
        public int lBand_24 { get { return _lBand_24; } set { _lBand_24 = value; } }
        public int lBand_25 { get { return _lBand_25; } set { _lBand_25 = value; } }
        public int lBand_26 { get { return _lBand_26; } set { _lBand_26 = value; } }
        public int lBand_27 { get { return _lBand_27; } set { _lBand_27 = value; } }
        public int lBand_28 { get { return _lBand_28; } set { _lBand_28 = value; } }
        public int lBand_29 { get { return _lBand_29; } set { _lBand_29 = value; } }
        public int lBand_30 { get { return _lBand_30; } set { _lBand_30 = value; } }
        public int lBand_31 { get { return _lBand_31; } set { _lBand_31 = value; } }
        /// <summary>
        /// This is the last index, so code that walks the bands by name must cover 33 entries, not
        /// 32.
        /// </summary>
        public int lBand_32 { get { return _lBand_32; } set { _lBand_32 = value; } }
    }
}
