/*
 * Generic base holding one reference-typed Value that derived display wrappers read.
 */
namespace NordeZa.Typy
{
    public abstract class TypBase<T> where T: class
    {
        public virtual T Value { get; set; }
    }
}
