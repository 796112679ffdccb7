namespace BradeVel.Drivers.TEL_UTLW
{
	/// <summary>
	/// UT-LWドライバ定義
	/// </summary>
	public class TEL_DLL
	{
		/// <summary>
		/// 処理結果
		/// </summary>
		public enum ReturnCode : uint
		{
			/// <summary>
			/// 正常
			/// </summary>
			NO_ERROR = 0,
		}
	}
}
