using System;
using System.Collections;

namespace Generations.AppUpdater
{
	/// <summary>
	/// This class holds a collection of Update Resources.
	/// </summary>
	[Serializable]
	public class ResourceFiles
	{
		public readonly System.Collections.SortedList ResourceList;
		// ResourceList is a SortedList of Resource objects.
		// The list is keyed and sorted on Resource.Name.

		public ResourceFiles()
		{
			// instantiate the SortedList
			ResourceList = new SortedList();
		}

		/// <summary>
		/// A resource whose name is already listed is ignored, so the first one added stays; Add
		/// would throw on a duplicate key.
		/// </summary>
		public void AddResource(Resource newResource)
		{
			// see if the Resource key is in the SortedList, and then insert the Resource.
			if ( (Resource)ResourceList[newResource.Name] == null )
			{
				ResourceList.Add( newResource.Name,newResource);
			}
		}

		public Resource GetResource(string name)
		{
			// Returns null when no resource has that name.
			return (Resource)ResourceList[name];
		}

		public bool ResourceExists(string name)
		{
			if ( (Resource)ResourceList[name] == null )
				return false;
			return true;
		}
	}
}
