/*
 * Declares two identical assembly-only attributes in separate namespaces, each applicable
 * repeatedly.
 */
using System;

namespace vc.cppcli.attributes.q
{
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	internal class CppInlineNamespaceAttribute : Attribute
	{
		/// <summary>
		/// The string argument is discarded, so only the attribute's presence is recorded.
		/// </summary>
		public CppInlineNamespaceAttribute(string _)
		{ }
	}
}

namespace vc.cppcli.attributes.e
{
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	internal class CppInlineNamespaceAttribute : Attribute
	{
		public CppInlineNamespaceAttribute(string _)
		{ }
	}
}
