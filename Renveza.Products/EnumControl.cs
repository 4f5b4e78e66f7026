/*
 * Maps members of an enum type to outgoing commands, expected reply strings and display names,
 * which the Add methods must register before use. The constructor rejects a type argument that is
 * not an enum or has no member named Invalid. Get returns Invalid when the send fails, the reply
 * is unknown or anything throws. Set and Get report failure as false instead of throwing.
 */
using System;
using System.Collections.Generic;

namespace Renveza.Products
{
    internal class EnumControl<TEnum> : Control
    {
        private string queryCommand;
        private Dictionary<TEnum, string> commands;
        private Dictionary<string, TEnum> responses;
        private Dictionary<TEnum, string> names;

        internal EnumControl(string name, SendCommandDelegate sendCommand, string queryCommand)
            : base(name, sendCommand)
        {
            this.commands = new Dictionary<TEnum, string>();
            this.responses = new Dictionary<string, TEnum>();
            this.names = new Dictionary<TEnum, string>();
            this.queryCommand = queryCommand;

            if (!typeof(TEnum).IsEnum)
            {
                throw new NotSupportedException("T must be an Enum");
            }

            // Enum.Parse throws when no member named Invalid exists, and the catch turns that into
            // NotSupportedException.
            try
            {
                TEnum invalid = (TEnum)Enum.Parse(typeof(TEnum), "Invalid");
            }
            catch
            {
                throw new NotSupportedException("T must contain an Invalid entry");
            }
        }

        internal void AddCommand(TEnum e, string command)
        {
            // Dictionary.Add throws on a duplicate key, so each enum value can be given only one
            // command.
            this.commands.Add(e, command);
        }

        internal void AddResponse(string response, TEnum e)
        {
            this.responses.Add(response, e);
        }

        internal void AddName(TEnum e, string name)
        {
            this.names.Add(e, name);
        }

        public bool Set(TEnum e)
        {
            try
            {
                string setCommand = this.commands[e];
                string response;

                return this.SendCommand(setCommand, out response);
            }
            catch
            {
                return false;
            }
        }

        internal bool Get(out TEnum e)
        {
            try
            {
                string response;
                
                if (this.SendCommand(queryCommand, out response))
                {
                    // The reply is upper-cased before the lookup, so response keys must be
                    // registered in upper case. A reply of on matches only a key ON, and an
                    // unmatched reply throws into the catch.
                    response = response.ToUpper();
                    e = this.responses[response.ToUpper()];
                    return true;
                }
            }
            catch
            {
            }

            e = (TEnum)Enum.Parse(typeof(TEnum), "Invalid");
            return false;
        }

        internal string GetEnumName(TEnum e)
        {
            // Throws KeyNotFoundException for a value never passed to AddName.
            return this.names[e];
        }
    }
}
