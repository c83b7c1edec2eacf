namespace SoltaRia.Services.Interfaces
{
    /// <summary>
    /// Which field of the cached user details an employee label shows.
    /// </summary>
    public enum EmployeeProperty
    {
        Name,
        FirstName,
        LastName,
        Email,
        Job
    }
}
