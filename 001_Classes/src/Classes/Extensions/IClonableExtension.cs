using System.Collections.Generic;

/// <summary>
/// Dodaje rozszerzenie w postaci metody Clone do interfejsu ICloneable
/// dzięki temu można dowolnie rozszerzyć funkcjonalność obiektów
/// ICloneable.
/// </summary>
namespace FENLETEC.Classes.Extensions
{
    public static class IClonableExtension
    {
        /// <summary>
        /// Tworzy deep copy listy obiektów o określonych interfejsem
        /// ICloneable
        /// </summary>
        /// <typeparam name="T">obiekty o interfejsie ICloneable</typeparam>
        /// <param name="listToClone">Klonowana lista</param>
        /// <returns>Deep Copy listToClone.</returns>
        public static List<T> Clone<T>(this List<T> listToClone) where T : System.ICloneable
        {
            //deep copy
            List<T> clone = new List<T>();
            // Each item is copied by its own ICloneable.Clone, so how deep the copy goes depends
            // on each T. A null list or null item throws NullReferenceException.
            listToClone.ForEach((item) => { clone.Add((T)Clone<T>(item)); });
            return clone;
        }

        /// <summary>
        /// Tworzy deep copy obiektów implementujących interface ICloneable
        /// </summary>
        /// <typeparam name="T">typ obiektu implementujący ICloneable</typeparam>
        /// <param name="toClone">obikt do sklonowania</param>
        /// <returns>Deep copy obiektu przekazanego w argumencie</returns>
        public static T Clone<T>(this System.ICloneable toClone)
        {
            // Throws InvalidCastException when Clone returns an object that is not a T.
            return (T)toClone.Clone();
        }
    }
}
