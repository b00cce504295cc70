/*
 * Receives log messages at three levels: debug, warning and error.
 */
namespace ElteLix.Mfp.Utils.Oxpd.Interface
{
	public interface ILogger
	{
		void Debug(string message);
		void Warn(string message);
		void Error(string message);
	}
}
