/*
 * Asks an update service client for the product's latest version and turns its reply, or the
 * message of any exception, into a status string.
 */
using System;
using SecondKey.Ixbetia;

public sealed class VersionChecker
{
    public VersionChecker(){}

    public string CheckForUpdate(string installedVersion)
    {
        string reply;
        string[] fields;
        string status;
        try
        {
            IxbetiaClient client = new IxbetiaClient();
            reply = client.GetLatestVersion(GlobalStrings.APPLICATION_PRODUCT_NAME);
            // When the reply's first ':'-separated field equals NAME, the second field is compared
            // with installedVersion to pick a status constant. Any other first field is returned
            // as the status.
            fields = reply.Split(':');
            if (fields[0] == GlobalStrings.NAME)
            {
                if (installedVersion == fields[1])
                {
                    status = GlobalStrings.UPDATED;
                }
                else
                {
                    status = GlobalStrings.UP_TO_DATE;
                } 
            }
            else
            {
                status = fields[0];
            }
            
        }
        catch (Exception e)
        {
            status = e.InnerException != null ? e.InnerException.Message : e.Message;
        }
        return status;
    }
}
