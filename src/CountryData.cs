/*
 * Stores one country's numeric id, a file name and a display name, filled in through setters after
 * construction. Until they are set, the id reads 0 and both strings read null.
 */
using UnityEngine;

public class CountryData
{
    private int countryId;
    private string countryFileName;
    private string countryDispName;
    /// <summary>
    /// Sets nothing, so every field keeps its default until a setter runs.
    /// </summary>
    public CountryData()
    {

    }
    public int GetCountryId()
    {
        return countryId;
    }

    public void SetCountryId(int countryId)
    {
        this.countryId = countryId;
    }

    public string GetCountryFileName()
    {
        return countryFileName;
    }

    public void SetCountryFileName(string countryFileName)
    {
        this.countryFileName = countryFileName;
    }

    public string GetCountryDispName()
    {
        return countryDispName;
    }

    public void SetCountryDispName(string countryDispName)
    {
        this.countryDispName = countryDispName;
    }
}
