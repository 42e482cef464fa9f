/*
 * Each FuehreDannAus overload returns the delegate it receives unchanged, for plain actions,
 * actions taking a List<int> and actions of any argument type.
 */
using System;
using System.Collections.Generic;

namespace GlobaleDefinitionen
{
    public static class Und
    {
        public static Action<List<int>> FuehreDannAus(Action<List<int>> action)
        {
            return action;
        }

        public static Action FuehreDannAus(Action action)
        {
            return action;
        }

        public static Action<T> FuehreDannAus<T>(Action<T> action)
        {
            return action;
        }
    }
}
