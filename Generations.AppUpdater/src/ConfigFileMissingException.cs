using System;

namespace Generations.AppUpdater
{
	/// <summary>
	/// This exception is thrown when the application's config file is missing.
	/// </summary>
	[Serializable]
	public class ConfigFileMissingException : ApplicationException
	{
		/// <summary>
		/// Keeps the underlying error as innerException so its original cause survives.
		/// </summary>
		public ConfigFileMissingException(string message, Exception innerException):
			base(message, innerException)
		{
		}
	}
}
