/*
 * Marks an enum field with one boolean flag, read back through IBooleanAttribute's BooleanValue
 * like the other boolean markers.
 */
using Gallatro.Emcs.Common.Common.Enums;
using System;

namespace Common.EDD.Enums.Attributes
{
	[AttributeUsage(
		AttributeTargets.Field,
		AllowMultiple = false,
		Inherited = false
	)]
	public class IsCollective : Attribute, IBooleanAttribute
	{
		public bool BooleanValue { get; private set; }

		public IsCollective(bool value)
		{
			this.BooleanValue = value;
		}
	}
}
