namespace Ex._02
{
    /// <summary>
    /// Entity Framework object context of the Northwind model.
    /// </summary>
    public class NorthwindEntities : global::System.Data.Objects.ObjectContext
    {
        /// <summary>Uses the configured NorthwindEntities connection string.</summary>
        public NorthwindEntities() : base("name=NorthwindEntities", "NorthwindEntities")
        {
        }

        #region ObjectSet Properties
    
        public global::System.Data.Objects.ObjectSet<Employee> Employees
        {
            get
            {
                if ((_Employees == null))
                {
                    _Employees = base.CreateObjectSet<Employee>("Employees");
                }
                return _Employees;
            }
        }
        private global::System.Data.Objects.ObjectSet<Employee> _Employees;

        #endregion
    }
}
