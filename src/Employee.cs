/*
 * Holds one employee row as an Entity Framework entity with an integer key and required last and
 * first names. Each setter calls ReportPropertyChanging, stores the value through SetValidValue
 * and then calls ReportPropertyChanged, so listeners see the old value first and the new one
 * after. The key setter does this only when the value differs; the name setters do it on every
 * assignment, even an unchanged one.
 */
namespace Ex._02
{
    /// <summary>
    /// Entity Framework entity for an employee.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="NorthwindModel", Name="Employee")]
    [global::System.Serializable()]
    public class Employee : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Primitive Properties
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int EmployeeID
        {
            get
            {
                return _EmployeeID;
            }
            set
            {
                // Assigning the current key raises no events; for example, setting 5 when it is
                // already 5 leaves both notifications out.
                if (_EmployeeID != value)
                {
                    ReportPropertyChanging("EmployeeID");
                    // The int overload of SetValidValue only passes the value through, so any int
                    // is accepted.
                    _EmployeeID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EmployeeID");
                }
            }
        }
        private int _EmployeeID;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LastName
        {
            get
            {
                return _LastName;
            }
            set
            {
                ReportPropertyChanging("LastName");
                // With isNullable false a null name throws ConstraintException. PropertyChanging
                // has already fired by then, so listeners see Changing with no matching Changed,
                // and the old name stays.
                _LastName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("LastName");
            }
        }
        private string _LastName;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstName
        {
            get
            {
                return _FirstName;
            }
            set
            {
                ReportPropertyChanging("FirstName");
                // Same rules as LastName: there is no equality check, and null throws after
                // Changing has fired.
                _FirstName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FirstName");
            }
        }
        private string _FirstName;

        #endregion
    }
}
