namespace JalviVan.User_Management
{
    /// <summary>
    /// Helper of the user-management form, which only creates it.
    /// </summary>
    public class MyFunctions
    {
    }
}
