/*
 * Pairs a command text with its read timeout for CLIProtocol's pool worker and response parser.
 */
namespace Renveza.Protocols
{
    class CLICommand
    {
        public string Command = "";
        public int ReadTimeoutInMs;

        public CLICommand(string command, int readTimeoutInMs)
        {
            Command = command;
            ReadTimeoutInMs = readTimeoutInMs;
        }
    }
}
