/*
 * TryValidate always returns true and never changes errorMsg.
 */
namespace Validation
{
    internal class Validator
    {
        public Validator()
        {
        }

        public bool TryValidate(ref string errorMsg)
        {
            bool flag = true;
            return flag;
        }
    }
}
