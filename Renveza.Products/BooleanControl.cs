/*
 * Drives an on/off setting with a set command and a query command. Set appends the value's text to
 * the set command, and Get sends the query and parses the reply as a boolean. Both return false
 * instead of throwing.
 */
namespace Renveza.Products
{
    internal class BooleanControl : Control
    {
        private string setCommand, queryCommand;
        private int defaultValue;

        internal BooleanControl(
            string name,
            SendCommandDelegate sendCommand,
            string setCommand,
            string queryCommand,
            int defaultValue)
            : base(name, sendCommand)
        {
            this.setCommand = setCommand;
            this.queryCommand = queryCommand;
            this.defaultValue = defaultValue;
        }

        public bool Set(bool value)
        {
            try
            {
                // bool.ToString gives "True" or "False", so Set(true) with set command X sends "X
                // True".
                string command = setCommand + " " + value.ToString();
                string response;
                    
                return this.SendCommand(command, out response);
            }
            catch
            {
                return false;
            }
        }

        internal bool Get(out bool value)
        {
            try
            {
                string response;
                if (this.SendCommand(queryCommand, out response))
                {
                    // TryParse accepts only true or false in any letter case, so any other reply
                    // falls through to value false and a false result.
                    if (bool.TryParse(response, out value))
                    {
                        return true;
                    }
                }
            }
            catch
            {
            }

            value = false;
            return false;
        }
    }
}
