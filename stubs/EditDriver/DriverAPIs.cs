// Stand-in for the HMI screen editor's driver base library (BradeVel.BaseClasses.EditDriver), which can't be had.
// Only what the UT-LW driver's files and the example call; see README.md.
namespace BradeVel.BaseClasses.EditDriver
{
	using System.Collections;
	using System.Text.RegularExpressions;

	/// <summary>
	/// ドキュメント1つ分のドライバ設定
	/// </summary>
	public class DriverAPIs
	{
		/// <summary>
		/// デバイス　データレジスタ
		/// </summary>
		private const int DEVCODE_MW = 0x00;
		/// <summary>
		/// デバイス名 -> デバイスコード (ドライバ実行部の定義の代わり)
		/// </summary>
		private static readonly Hashtable m_DeviceTbl = new Hashtable()
		{
			{ "%MW", DEVCODE_MW }, { "%IW", 0x01 }, { "%MD", 0x02 }, { "%KW", 0x03 }, { "%SW", 0x04 },
			{ "%QW", 0x06 }, { "%M", 0xE6 }, { "%S", 0xE7 }, { "%IX", 0xE8 }, { "%QX", 0xE9 },
		};
		/// <summary>
		/// 設定値 (キー -> 値)
		/// </summary>
		private Hashtable m_Values = new Hashtable();
		/// <summary>
		/// 既定値 (キー -> 値)
		/// </summary>
		private Hashtable m_Defaults = new Hashtable();

		/// <summary>
		/// 設定値。未設定はnull、nullを格納すると削除します。
		/// </summary>
		public object this[string key]
		{
			get { return m_Values[key]; }
			set
			{
				if (value == null)
				{
					m_Values.Remove(key);
				}
				else
				{
					m_Values[key] = value;
				}
			}
		}

		/// <summary>
		/// 設定されているキー
		/// </summary>
		public ICollection Keys
		{
			get { return m_Values.Keys; }
		}

		/// <summary>
		/// 設定の既定値を取得します。
		/// </summary>
		/// <param name="key">キー</param>
		/// <param name="value">既定値</param>
		/// <returns>既定値があればゼロ</returns>
		public uint GetDefaultProperty(string key, ref string value)
		{
			if (!m_Defaults.ContainsKey(key))
			{
				return 1;
			}
			value = (string)m_Defaults[key];
			return 0;
		}

		/// <summary>
		/// 設定の既定値を登録します。
		/// </summary>
		/// <param name="key">キー</param>
		/// <param name="value">既定値</param>
		internal void SetDefaultProperty(string key, string value)
		{
			m_Defaults[key] = value;
		}

		/// <summary>
		/// デバイスアドレス文字列 (デバイス名 + 番号 [+ ":X" または "." + ビット番号]) を解析します。
		/// </summary>
		/// <param name="model">機種</param>
		/// <param name="address">デバイスアドレス</param>
		/// <param name="item">機種、デバイスコード、番号(各2バイト、下位から)、ビット番号</param>
		/// <param name="bit">ビット番号を許すか</param>
		/// <returns>ゼロが正常、それ以外は未知のデバイスか不正な番号</returns>
		public uint StringToDeviceItem(ushort model, string address, ref byte[] item, bool bit)
		{
			Match match = Regex.Match(address, @"^(%[A-Z]+)([0-9]+)((:X|\.)([0-9]+))?$");
			ushort number;
			byte bitNo = 0;
			if (!match.Success || !m_DeviceTbl.ContainsKey(match.Groups[1].Value)
				|| !ushort.TryParse(match.Groups[2].Value, out number))
			{
				return 1;
			}
			if (match.Groups[3].Success && (!bit || !byte.TryParse(match.Groups[5].Value, out bitNo) || bitNo > 15))
			{
				return 1;
			}
			int code = (int)m_DeviceTbl[match.Groups[1].Value];
			item = new byte[] { (byte)model, (byte)(model >> 8), (byte)code, (byte)(code >> 8),
				(byte)number, (byte)(number >> 8), bitNo };
			return 0;
		}

		/// <summary>
		/// システムエリアに指定できるデバイスか (データレジスタのみ)
		/// </summary>
		/// <param name="item">StringToDeviceItemの結果</param>
		public bool IsSystemDeviceItem(byte[] item)
		{
			return (item[2] | (item[3] << 8)) == DEVCODE_MW;
		}
	}
}
