/*
 * Text forms of true and false for settings stored as strings.
 */
namespace CompartidosV9
{
    public static class ConstantsCompartidos
    {
        public const string TRUESTRING = "true";
        public const string FALSESTRING = "false";
    }
}
