/*
 * Checks an application resource flag; a missing or null resource counts as off.
 */
using System.Windows;

namespace Taldanor.Net.Utils
{
    static class Functionality
    {

        public static bool HasFunctionality(string functionality)
        {
            return Application.Current.Resources[functionality] != null && (bool)Application.Current.Resources[functionality];
        }
    }
}
