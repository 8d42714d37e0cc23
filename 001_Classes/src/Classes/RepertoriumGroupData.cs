/*
 * Holds a pair of values, an id and an operation count, with a parameterless constructor that
 * zeroes both and a second one that sets both directly.
 */
namespace FENLETEC.Classes
{
    public sealed class RepertoriumGroupData
    {
        private long id;
        private int operations;

        public long Id { get { return id; } set { id = value; } }
        public int Operations { get { return operations; } set { operations = value; } }

        public RepertoriumGroupData()
        {
            id = 0;
            operations = 0;
        }

        public RepertoriumGroupData(long id, int operations)
        {
            this.id = id;
            this.operations = operations;
        }
    }
}
