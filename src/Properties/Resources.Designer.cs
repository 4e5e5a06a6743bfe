using System.Resources;

namespace TicTacToe.Properties
{
    internal class Resources
    {
        internal static ResourceManager ResourceManager { get; } = new ResourceManager("TicTacToe.Properties.Resources", typeof(Resources).Assembly);
    }
}
