using System;
using System.Collections.Generic;

namespace Taldanor.Net.Utils
{
    public static class PlayListManager
    {
        private static readonly Random _random = new Random();

        /// <summary>
        /// Shuffles the list in place (Fisher-Yates), so each style's songs are played in a new order.
        /// </summary>
        public static void OrdenaPLS<T>(List<T> lista)
        {
            if (lista == null) return;
            for (int i = lista.Count - 1; i > 0; i--)
            {
                int j = _random.Next(i + 1);
                T aux = lista[i];
                lista[i] = lista[j];
                lista[j] = aux;
            }
        }
    }
}
