/*
 * RichTextBox that talks to the native rich edit control through SendMessage. It holds the Win32
 * message numbers, scope flags, effect and mask bits and underline styles those calls need, plus a
 * managed copy of the CHARFORMAT2 structure passed by pointer. DetectUrls is redeclared only to
 * change its designer default.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace com.mivenia.framework.gui.message.xmessagebox
{
	public class XRichMessageBox : RichTextBox
	{
		#region constants
		private const int WM_USER = 1024;
		/// <summary>
		/// Rich edit messages are offsets from WM_USER: 1024 + 58 = 1082 here, and 1024 + 68 = 1092
		/// for EM_SETCHARFORMAT.
		/// </summary>
		private const int EM_GETCHARFORMAT = 1082;
		private const int EM_SETCHARFORMAT = 1092;

		/// <summary>
		/// Sent as wParam with EM_SETCHARFORMAT to apply the format to the selection, the word or
		/// all text.
		/// </summary>
		private const int SCF_SELECTION = 1;
		private const int SCF_WORD = 2;
		private const int SCF_ALL = 4;

		/// <summary>
		/// CFE_ bits go into dwEffects and say which effects are on; CFM_ bits go into dwMask and
		/// say which members are valid.
		/// </summary>
		private const uint CFE_BOLD = 1u;
		private const uint CFE_ITALIC = 2u;
		private const uint CFE_UNDERLINE = 4u;
		private const uint CFE_STRIKEOUT = 8u;
		private const uint CFE_PROTECTED = 16u;
		private const uint CFE_LINK = 32u;
		private const uint CFE_AUTOCOLOR = 1073741824u;
		private const uint CFE_SUBSCRIPT = 65536u;
		private const uint CFE_SUPERSCRIPT = 131072u;

		private const int CFM_SMALLCAPS = 64;
		private const int CFM_ALLCAPS = 128;
		private const int CFM_HIDDEN = 256;
		private const int CFM_OUTLINE = 512;
		private const int CFM_SHADOW = 1024;
		private const int CFM_EMBOSS = 2048;
		private const int CFM_IMPRINT = 4096;
		private const int CFM_DISABLED = 8192;
		private const int CFM_REVISED = 16384;
		private const int CFM_BACKCOLOR = 67108864;
		private const int CFM_LCID = 33554432;
		private const int CFM_UNDERLINETYPE = 8388608;
		private const int CFM_WEIGHT = 4194304;
		private const int CFM_SPACING = 2097152;
		private const int CFM_KERNING = 1048576;
		private const int CFM_STYLE = 524288;
		private const int CFM_ANIMATION = 262144;
		private const int CFM_REVAUTHOR = 32768;

		private const uint CFM_BOLD = 1u;
		private const uint CFM_ITALIC = 2u;
		private const uint CFM_UNDERLINE = 4u;
		private const uint CFM_STRIKEOUT = 8u;
		private const uint CFM_PROTECTED = 16u;
		private const uint CFM_LINK = 32u;
		private const uint CFM_SIZE = 2147483648u;
		private const uint CFM_COLOR = 1073741824u;
		private const uint CFM_FACE = 536870912u;
		private const uint CFM_OFFSET = 268435456u;
		private const uint CFM_CHARSET = 134217728u;
		/// <summary>
		/// 196608 = 65536 + 131072, the CFE_SUBSCRIPT and CFE_SUPERSCRIPT bits together, so this
		/// mask and CFM_SUPERSCRIPT both cover both effects.
		/// </summary>
		private const uint CFM_SUBSCRIPT = 196608u;
		private const uint CFM_SUPERSCRIPT = 196608u;

		private const byte CFU_UNDERLINENONE = 0;
		private const byte CFU_UNDERLINE = 1;
		private const byte CFU_UNDERLINEWORD = 2;
		private const byte CFU_UNDERLINEDOUBLE = 3;
		private const byte CFU_UNDERLINEDOTTED = 4;
		private const byte CFU_UNDERLINEDASH = 5;
		private const byte CFU_UNDERLINEDASHDOT = 6;
		private const byte CFU_UNDERLINEDASHDOTDOT = 7;
		private const byte CFU_UNDERLINEWAVE = 8;
		private const byte CFU_UNDERLINETHICK = 9;
		private const byte CFU_UNDERLINEHAIRLINE = 10;
		#endregion

		[DllImport("user32", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
		private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

		/// <summary>
		/// Get and set pass straight to the base, so runtime behavior is unchanged; only the
		/// default the designer reads changes, so it writes the property into code when it is true.
		/// </summary>
		[DefaultValue(false)]
		public new bool DetectUrls
		{
			get { return base.DetectUrls; }
			set { base.DetectUrls = value; }
		}

		/// <summary>
		/// C# structs lay out sequentially by default, so the field order must match the native
		/// structure, and cbSize must hold the marshalled size before sending.
		/// </summary>
		private struct Charformat2Struct
		{
			public uint cbSize;
			public uint dwMask;
			public uint dwEffects;
			public int yHeight;
			public int yOffset;
			public int crTextColor;
			public byte bCharSet;
			public byte bPitchAndFamily;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
			public char[] szFaceName;
			public ushort wWeight;
			public ushort sSpacing;
			public int crBackColor;
			public int lcid;
			public int dwReserved;
			public short sStyle;
			public short wKerning;
			public byte bUnderlineType;
			public byte bAnimation;
			public byte bRevAuthor;
			public byte bReserved1;
		}
	}
}
