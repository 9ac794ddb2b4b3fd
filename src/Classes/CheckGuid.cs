/*
 * Reports whether a string parses as a GUID, throwing away the parsed value.
 */
namespace ScaleApplication.Admin.Classes;

public class CheckGuid
{
    public bool TestGuid(string guid)
    {
        if (Guid.TryParse(guid, out _))
        {
            return true;
        }
        return false;
    }
}
