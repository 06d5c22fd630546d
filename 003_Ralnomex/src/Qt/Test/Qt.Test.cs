/*
 * Static wrappers that forward millisecond wait and sleep requests straight to native test
 * helpers.
 */
using static Ralnomex.Qt.Test.QTestInterop;

namespace Ralnomex.Qt.Test;

public static class QTest
{
	public static void QWait(int ms)
	{
		QTestInterop.QWait(ms);
	}

	public static void QSleep(int ms)
	{
		QTestInterop.QSleep(ms);
	}
}
