using System;

/// <summary>
/// Formulario principal de la aplicación.
/// </summary>
public sealed partial class MainForm
{
    private bool IsValidRatingList(string a)
    {
        string[] values = a.Split(new string[] { StringLookup.GetString(-126135940) }, StringSplitOptions.RemoveEmptyEntries);
        foreach (string value in values)
        {
            int number;
            if (Int32.TryParse(value, out number))
            {
                if (number < 0 || number > 4)
                    return false;
            }
        }
        return true;
    }
}
