using System;
using SecondKey.Ixbetia;

public sealed class VersionChecker
{
    public VersionChecker(){}

    /// <summary>
    /// Returns a status text for display. It is UPDATED or UP_TO_DATE when the reply's first ':'
    /// field equals NAME, the reply's first field otherwise, and the innermost available exception
    /// message on any failure.
    /// </summary>
    public string CheckForUpdate(string str)
    {
        string r;
        string[] arr;
        string s;
        try
        {
            IxbetiaClient client = new IxbetiaClient();
            r = client.GetLatestVersion(GlobalStrings.APPLICATION_PRODUCT_NAME);
            arr = r.Split(':');
            s = String.Empty;
            if (arr[0] == GlobalStrings.NAME)
            {
                if (str == arr[1])
                {
                    s = GlobalStrings.UPDATED;
                }
                else
                {
                    s = GlobalStrings.UP_TO_DATE;
                } 
            }
            else
            {
                s = arr[0];
            }
            
        }
        catch (Exception e)
        {
            s = e.InnerException != null ? e.InnerException.Message : e.Message;
        }
        return s;
    }
}
