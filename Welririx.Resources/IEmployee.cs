namespace Welririx.Resources
{
    using Welririx.Core.Business;

    /// <summary>The generated members of an employee.</summary>
    public interface IEmployeeBase : IComponent
    {
        /// <summary>The employee's ID, the key of EMPLOYEE.</summary>
        string EmployeeID { get; set; }
    }

    /// <summary>An employee.</summary>
    public interface IEmployee : IEmployeeBase
    {
    }
}
