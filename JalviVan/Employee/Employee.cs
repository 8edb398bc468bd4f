namespace JalviVan.Employee
{
    /// <summary>
    /// The card holder a document is being filled for. Document only keeps a reference.
    /// </summary>
    public class Employee
    {
    }
}
