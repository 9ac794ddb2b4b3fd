namespace ScaleApplication.Admin.Classes;

public class ConvertWeight
{
    private char[] newWeight;
    private string weightString;

    public int? Convert(string weight)
    {
        if (weight.Length == 0)
        {
            return null;
        }

        newWeight = null;

        var c = weight.ToCharArray();

        for (var x = 0; x < c.Length; x++)
        {
            if (c[x] != '0')
            {
                newWeight = new char[c.Count() - x];

                for (var y = 0; y < newWeight.Length; y++)
                {
                    newWeight[y] = c[x];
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
