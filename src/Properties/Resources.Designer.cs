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
				bool notCreated = object.ReferenceEquals(Properties.Resources.resourceMan, null);
				if (notCreated)
				{
					ResourceManager manager = new ResourceManager("Properties.Resources", typeof(Properties.Resources).Assembly);
					Properties.Resources.resourceMan = manager;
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
