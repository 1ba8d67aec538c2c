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
            return true;
        }
    }
}
