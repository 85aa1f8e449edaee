using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;

namespace JalriLia.Properties
{
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	[DebuggerNonUserCode]
	internal class Resources
	{
		internal Resources()
		{
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(Resources.resourceMan, null))
				{
					ResourceManager manager = new ResourceManager("JalriLia.Properties.Resources", typeof(Resources).Assembly);
					Resources.resourceMan = manager;
				}
				return Resources.resourceMan;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static CultureInfo Culture
		{
			get
			{
				return Resources.resourceCulture;
			}
			set
			{
				Resources.resourceCulture = value;
			}
		}

		internal static Bitmap _11111111111111111111
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("11111111111111111111", Resources.resourceCulture);
			}
		}

		internal static Bitmap _118118
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("118118", Resources.resourceCulture);
			}
		}

		internal static Bitmap b1
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("b1", Resources.resourceCulture);
			}
		}

		internal static Bitmap bg111
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("bg111", Resources.resourceCulture);
			}
		}

		internal static Bitmap bgimg
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("bgimg", Resources.resourceCulture);
			}
		}

		internal static Bitmap del_for_pc
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("del_for_pc", Resources.resourceCulture);
			}
		}

		internal static Bitmap error
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("error", Resources.resourceCulture);
			}
		}

		internal static Bitmap new_for_pc
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("new_for_pc", Resources.resourceCulture);
			}
		}

		internal static Bitmap none
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("none", Resources.resourceCulture);
			}
		}

		internal static Bitmap selected_for_pc
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("selected_for_pc", Resources.resourceCulture);
			}
		}

		internal static Bitmap warm
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("warm", Resources.resourceCulture);
			}
		}

		internal static Bitmap yes
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("yes", Resources.resourceCulture);
			}
		}

		internal static Bitmap yet_for_pc
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("yet_for_pc", Resources.resourceCulture);
			}
		}

		private static ResourceManager resourceMan;

		private static CultureInfo resourceCulture;
	}
}
