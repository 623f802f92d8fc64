/*
 * Reads the two MyResources strings for the culture held in Culture. While Culture is null,
 * ResourceManager uses the current UI culture; GlobalLang_MyResources sets Culture before it
 * copies the values.
 */
using System.Globalization;
using System.Resources;

namespace JalnoTra
{
	/// <summary>
	/// Strongly typed access to MyResources.resx.
	/// </summary>
	internal class MyResources
	{
		internal static ResourceManager ResourceManager = new ResourceManager("JalnoTra.MyResources", typeof(MyResources).Assembly);
		internal static CultureInfo Culture;

		internal static string HeadLength
		{
			get { return ResourceManager.GetString("HeadLength", Culture); }
		}

		internal static string ReciveDataError
		{
			get { return ResourceManager.GetString("ReciveDataError", Culture); }
		}
	}
}
