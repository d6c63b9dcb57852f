/*
 * Template token kinds with fixed values: Code 0, Eval 1, Text 2.
 */
namespace TemplateEngine
{
    public enum TokenType
    {
        Code = 0,
        Eval = 1,
        Text = 2
    }
}
