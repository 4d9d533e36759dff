/*
 * States 0 to 3: not connected, request failure, SSNAllowed and SSNNotAllowed.
 */
namespace DorvaVan
{
    public enum QBStatus
    {
        NotConnnected = 0,
        MessageRequestFailure = 1,
        SSNAllowed = 2,
        SSNNotAllowed = 3
    }
}
