// Stand-in for Windows.Foundation.Metadata.ApiInformation: no WinRT shell is present here, so no type is reported.
namespace Windows.Foundation.Metadata;

public static class ApiInformation
{
    public static bool IsTypePresent(string typeName) => false;
}
