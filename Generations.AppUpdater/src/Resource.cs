using System;

namespace Generations.AppUpdater
{
	/// <summary>
	/// One update resource; ResourceFiles keys and sorts it on Name.
	/// </summary>
	[Serializable]
	public class Resource
	{
		public string Name;

		public Resource(string name)
		{
			Name = name;
		}
	}
}
