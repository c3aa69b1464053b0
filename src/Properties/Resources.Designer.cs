using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace Properties
{
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), DebuggerNonUserCode]
	internal class Resources
	{
		private static ResourceManager resourceMan;

		private static CultureInfo resourceCulture;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(Properties.Resources.resourceMan, null))
				{
					Properties.Resources.resourceMan = new ResourceManager("Properties.Resources", typeof(Properties.Resources).Assembly);
				}
				return Properties.Resources.resourceMan;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static CultureInfo Culture
		{
			get
			{
				return Properties.Resources.resourceCulture;
			}
			set
			{
				Properties.Resources.resourceCulture = value;
			}
		}

		internal Resources()
		{
		}
	}
}
