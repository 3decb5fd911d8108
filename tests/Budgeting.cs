/*
 * Builds fixture rows for the tests. Allocations and organization access rows are made as
 * Budgeting components from App.NewComponent and saved with Add, and the running test fails at
 * once if Add reports failure. Employees are inserted straight into the resources table. Each
 * helper returns what it made, so a test can read the generated key or ID.
 */
using System;
using Welririx.Budgeting;
using Welririx.Core;
using Xunit;
using static Welririx.Tests.Database;

namespace Welririx.Tests
{
    /// <summary>Allocations, access rows and employees made for the tests.</summary>
    internal static class Budgeting
    {
        public static Allocation AddAllocation(UserInfo user, int budgetKey, int categoryKey, int organizationKey, decimal amount)
        {
            // The allocation refers to its budget, category and organization by key only. Amount,
            // change time and the fixed reason "initial" fill the rest before Add.
            Allocation allocation = (Allocation)App.NewComponent("Welririx.Budgeting.Allocation", user);
            allocation.BudgetDefinition.BudgetDefinitionKey = budgetKey;
            allocation.BudgetCategory.CategoryKey = categoryKey;
            allocation.OrganizationHeirarchy.OrganizationHeirarchyKey = organizationKey;
            allocation.AllocationAmount = amount;
            allocation.ChangedDateTime = DateTime.Now;
            allocation.ReasonForChange = "initial";
            Result result = allocation.Add();
            // result.ToString() is the assertion message, so a failed Add shows its result text in
            // the test output.
            Assert.True(result.IsSuccess, result.ToString());
            return allocation;
        }

        /// <summary>An employee, written with parameterized SQL as the Resources module would write it.</summary>
        public static string AddEmployee()
        {
            string id = Unique("E");
            // The ID goes in as the parameter @e and is never spliced into the SQL text.
            Scalar("INSERT INTO resources.employee (empid) VALUES (@e)", "@e", id);
            return id;
        }

        /// <summary>
        /// Writes one access row giving employeeId the access level on organizationKey within
        /// budgetKey. The employee must already exist; OrganizationAuthorizationTests shows that an
        /// unknown ID is refused.
        /// </summary>
        public static OrganizationAuthorization Grant(UserInfo user, int budgetKey, int organizationKey, string employeeId, BudgetingAccess access)
        {
            OrganizationAuthorization authorization = (OrganizationAuthorization)App.NewComponent("Welririx.Budgeting.OrganizationAuthorization", user);
            authorization.BudgetDefinition.BudgetDefinitionKey = budgetKey;
            authorization.OrganizationHeirarchy.OrganizationHeirarchyKey = organizationKey;
            authorization.Employee.EmployeeID = employeeId;
            authorization.Access = access;
            Result result = authorization.Add();
            Assert.True(result.IsSuccess, result.ToString());
            return authorization;
        }
    }
}
