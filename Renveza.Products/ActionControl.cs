/*
 * Wraps one fixed command as a control. Set sends it through the inherited SendCommand and returns
 * its success flag, turning any thrown exception into false.
 */
namespace Renveza.Products
{
    internal class ActionControl : Control
    {
        private string setCommand;

        internal ActionControl(string name, SendCommandDelegate sendCommand, string setCommand)
            : base(name, sendCommand)
        {
            this.setCommand = setCommand;
        }

        internal bool Set()
        {
            string response;

            try
            {
                if (this.SendCommand(this.setCommand, out response))
                {
                    return true;
                }
            }
            catch
            {
            }

            response = string.Empty ;
            return false;
        }
    }
}
