/*
 * Maps enum members to integer codes in both directions and writes or reads them as integer
 * commands, returning the enum's Invalid member when a read fails.
 */
using System;
using System.Collections.Generic;

namespace Renveza.Products
{
	internal class CLIEnumControl<TEnum> : CLIControl
	{
		private Dictionary<TEnum, int> sendValues;
		private Dictionary<int, TEnum> responseValues;

		internal CLIEnumControl(string name, SendCommandDelegate sendCommand, string commandCode)
			:
			base(name, sendCommand, commandCode) 
		{
			sendValues = new Dictionary<TEnum, int>();
			responseValues = new Dictionary<int, TEnum>();
			// Rejects non-enum types, and enums lacking a member named Invalid, at construction,
			// because Get falls back to that member.
			if (!typeof(TEnum).IsEnum)
				throw new NotSupportedException("T must be an Enum");
			try
			{
				TEnum invalid = (TEnum)Enum.Parse(typeof(TEnum), "Invalid");
			}
			catch { throw new NotSupportedException("T must contain an Invalid entry"); }
		}

		internal void AddValue(TEnum e, int value)
		{
			// A repeated member or integer throws ArgumentException.
			sendValues.Add(e, value);
			responseValues.Add(value, e);
		}

		public bool Set(TEnum e)
		{
			// A member never passed to AddValue throws KeyNotFoundException here, since Set has no
			// catch.
			return SendWriteIntCommand(sendValues[e]);
		}

		internal bool Get(out TEnum e)
		{
			try
			{
				int value;
				if (SendReadIntCommand(out value))
				{
					// An integer reply with no registered member throws here and is caught, so Get
					// returns Invalid.
					e = responseValues[value];
					return true;
				}
			}
			catch { }
			e = (TEnum)Enum.Parse(typeof(TEnum), "Invalid");
			return false;
		}
	}
}
