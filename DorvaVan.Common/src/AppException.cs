using DorvaVan.Common;

namespace dorletec.Framework.Common
{
    /// <summary>The managers' trace: each line goes to the text log.</summary>
    public static class AppException
    {
        public static void Log(string msg)
        {
            Utilities.writeLog(msg);
        }
    }
}
