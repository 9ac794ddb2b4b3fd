/*
 * Turns a zero-padded weight string into an integer by dropping the leading '0' characters and
 * parsing what is left. The two fields are reset on each call.
 */
namespace ScaleApplication.Admin.Classes;

public class ConvertWeight
{
    private char[] newWeight;
    private string weightString;

    public int? Convert(string weight)
    {
        // Empty input gives null, but an all-zero string such as "0000" gives 0.
        if (weight.Length == 0)
        {
            return null;
        }

        newWeight = null;

        var characters = weight.ToCharArray();

        // From the first non-'0' character, copies the rest of the string, so "00123" becomes
        // "123" and returns 123. Any non-digit character left in it makes int.Parse throw.
        for (var x = 0; x < characters.Length; x++)
        {
            if (characters[x] != '0')
            {
                newWeight = new char[characters.Count() - x];

                for (var y = 0; y < newWeight.Length; y++)
                {
                    newWeight[y] = characters[x];
                    x++;
                }

                break;
            }
        }

        weightString = "";

        if (newWeight == null || newWeight.Length == 0)
        {
            return 0;
        }

        for (var x = 0; x < newWeight.Length; x++)
        {
            weightString += newWeight[x];
        }

        return int.Parse(weightString);
    }
}
