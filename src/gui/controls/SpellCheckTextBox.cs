/*
 * Declares the parts a rich text box needs to change underline formatting through Windows edit
 * messages. These are message and flag values, a trimmed CHARFORMAT2 layout whose only writable
 * fields are the size, the mask and one byte, and a SendMessage import that passes that struct by
 * reference. The UnderlineStyle and UnderlineColor values are built to be OR-ed into that single
 * byte.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using com.mivenia.framework.common.services.interfaces;
using com.mivenia.framework.gui.databinding;
using com.mivenia.framework.gui.databinding.interfaces;

namespace com.mivenia.framework.gui.controls
{
    #region Class definition

    public class SpellCheckTextBox : RichTextBox, IValidatingControl
    {
        #region Members

        /// <summary>
        /// Passed as wParam with the set-format message so the change applies to the current
        /// selection only.
        /// </summary>
        private const int ScfSelection = 1;
        /// <summary>
        /// Mask flag telling the control that the underline-type byte of the struct holds a valid
        /// value.
        /// </summary>
        private const int CfmUnderlineType = 8388608;
        private const int EmSetCharFormat = 1092;
        private const int EmGetCharFormat = 1082;

        private Func<IMiveniaErrorProvider> _mFuncGetErrorProvider;
        private Annotation _mAnnotation;

        #endregion Members

        #region Construction
        #endregion Construction

        #region Private methods

        #endregion Structs

        #region Enums

        #region UnderlineStyle  ========================================

        /// <summary>
        /// Styles run from 0x0 to 0xD and so fit in the low four bits of the underline byte,
        /// leaving the high four bits for UnderlineColor.
        /// </summary>
        public enum UnderlineStyle
        {
            None = 0x00000000,
            Normal = 0x00000001,
            Word = 0x00000002,
            Double = 0x00000003,
            Dotted = 0x00000004,
            Dash = 0x00000005,
            DashDot = 0x00000006,
            DashDotDot = 0x00000007,
            Wave = 0x00000008,
            Thick = 0x00000009,
            HairLine = 0x0000000A, /* (*) This style is not supported in Greek charsets due to the */
            DoubleWave = 0x0000000B, /* collision it creates with the Greek oxia when used with the bold attribute.        */
            HeavyWave = 0x0000000C,
            LongDash = 0x0000000D
        }

        #endregion UnderlineStyle ======================================

        #region UnderlineColor  =========================================

        /// <summary>
        /// NOTE: underline colors combine with underline styles to create all possible colors and styles.
        /// </summary>
        public enum UnderlineColor
        {
            Black = 0x00000000,
            Blue = 0x00000010,
            Cyan = 0x00000020,
            LimeGreen = 0x00000030,
            Magenta = 0x00000040,
            Red = 0x00000050,
            Yellow = 0x00000060,
            White = 0x00000070,
            DarkBlue = 0x00000080,
            DarkCyan = 0x00000090,
            Green = 0x000000A0,
            DarkMagenta = 0x000000B0,
            Brown = 0x000000C0,
            OliveGreen = 0x000000D0,
            DarkGray = 0x000000E0,
            /// <summary>
            /// Colors use only the high four bits, so one style and one color combine with OR, e.g.
            /// Wave | Red = 0x08 | 0x50 = 0x58, and the largest pair, LongDash | Gray, is 0xFD,
            /// still one byte.
            /// </summary>
            Gray = 0x000000F0
        }

        #endregion UnderlineColor =======================================

        #endregion EnumsF

        #region P/Invoke  ================================================


        #region Structs =================================================

        /// <summary>
        /// Limited CHARFORMAT2 layout that stays blittable for marshalling
        /// (see MSDN "Default Marshalling for Value Types").
        /// </summary>
        private struct Charformat
        {
            #region Members

            /// <summary>
            /// Must hold the marshalled size of the struct before sending, because the control
            /// reads it to learn which layout it received.
            /// </summary>
            public int cbSize;
            /// <summary>
            /// Tells the control which fields to read or write; for underline changes it carries
            /// CfmUnderlineType.
            /// </summary>
            public uint dwMask;
            private readonly uint _mUnused0;
            private readonly int _mUnused1;
            private readonly int _mUnused2;
            private readonly int _mUnused3;
            private readonly byte _mUnUsed4;
            private readonly byte _mUnUsed5;
            /// <summary>
            /// Inline array of 32 elements, so the face name takes room inside the layout instead
            /// of being a pointer, which keeps the offsets of the later fields.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            private readonly char[] szFaceName;
            private readonly short _mUnused6;
            private readonly short _mUnused7;
            private readonly int _mUnused8;
            private readonly int _mUnused9;
            private readonly uint _mUnused10;
            private readonly short _mUnused11;
            private readonly short _mUnused12;
            /// <summary>
            /// Sits at the underline-type byte of the CHARFORMAT2 layout; its offset depends on
            /// every field above, so none of the placeholder fields may be removed or reordered.
            /// </summary>
            public byte grfEffects;
            private readonly byte _mUnused13;
            private readonly byte _mUnused14;

            #endregion Members
        }

        #endregion Structs ==============================================

        #region DLL imports =============================================

        /// <summary>
        /// CharSet.Auto picks the platform's wide or narrow SendMessage; the struct goes by
        /// reference so that the get-format message can also fill it in.
        /// </summary>
        [DllImport("user32", CharSet = CharSet.Auto)]
        private static extern int SendMessage(HandleRef hWnd, int msg, int wParam,
            ref Charformat lp);

        #endregion DLL imports ==========================================

        #endregion P/Invoke ===============================================
    }

    #endregion Class definition
}
