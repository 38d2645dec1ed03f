/*
 * Lazily creates and caches one ResourceManager over the "Rename2.Properties.Resources" resources
 * of this assembly, and stores an optional culture beside it. Both are static, so all callers
 * share them.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Resources;
using System.Globalization;

namespace Rename2.Properties
{
	[DebuggerNonUserCode]
	internal class Resources
	{
		private static global::System.Resources.ResourceManager resourceMan;

		/// <summary>
		/// Null until set; stored and returned exactly as assigned.
		/// </summary>
		private static global::System.Globalization.CultureInfo resourceCulture;

		internal Resources()
		{
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				// Created on first read only, so later reads return the same cached manager.
				if (object.ReferenceEquals(resourceMan, null))
				{
					global::System.Resources.ResourceManager resourceManager = new global::System.Resources.ResourceManager("Rename2.Properties.Resources", typeof(Resources).Assembly);
					resourceMan = resourceManager;
				}
				return resourceMan;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture
		{
			get
			{
				return resourceCulture;
			}
			set
			{
				resourceCulture = value;
			}
		}
	}
}
