/*
 * Wraps one int, starting at 0, read by Get and replaced by Set.
 */
namespace DMX_
{
    internal class Intero
    {
        private int intero;
        public int Get()
        {
            return this.intero;
        }
        public void Set(int intero)
        {
            this.intero = intero;
        }
    }
}
