// Stand-in for the HMI screen editor's driver base library (BradeVel.BaseClasses.EditDriver), which can't be had.
// Only what the UT-LW driver's files and the example call; see README.md.
namespace BradeVel.BaseClasses.EditDriver
{
	/// <summary>
	/// エディタが扱う設定パネル
	/// </summary>
	public interface IDriverControl
	{
		/// <summary>
		/// コントロールデータ交換
		/// </summary>
		/// <param name="bSave">trueで設定へ保存、falseで設定から読込</param>
		/// <returns>ゼロが返された場合、データは正常です。</returns>
		uint DoDataExchange(bool bSave);
	}
}
