/*
 * Adds an in-place Replace to List<T> that swaps the first element equal to oldT for newT and
 * reports whether it found one; later duplicates stay unchanged.
 */
using System;
using System.Collections.Generic;

namespace EKW.Classes.Extensions
{
    public static class ListExtension
    {
        public static bool Replace<T>(this List<T> list, T oldT, T newT)
        {
            int index = list.FindIndex(x => x.Equals(oldT));
            if (index > -1)
            {
                list[index] = newT;
                return true;
            }
            return false;
        }
    }
}
