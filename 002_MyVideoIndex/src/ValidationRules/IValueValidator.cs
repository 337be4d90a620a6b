/*
 * Contract for validating a value, reporting its validity and an error message through out
 * parameters.
 */
namespace ValidationRules
{
    internal interface IValueValidator
    {
        void Validate(object value, out bool isValid, out string errorMessage);
    }
}
