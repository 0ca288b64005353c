/*
 * Territory is an Entity Framework entity that maps the Territory type of NorthwindModel. It holds
 * three required scalar values: TerritoryID, which is the entity key, plus TerritoryDescription
 * and RegionID. Each scalar setter wraps its assignment in ReportPropertyChanging and
 * ReportPropertyChanged calls so that the context can track the edit. The Region and Employees
 * navigation properties keep no fields of their own. They go through the RelationshipManager using
 * the FK_Territories_Region and EmployeeTerritories relationships.
 */
namespace Ex._02
{
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="NorthwindModel", Name="Territory")]
    [global::System.Serializable()]
    public class Territory : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new Territory object.
        /// </summary>
        /// <param name="territoryID">Initial value of the TerritoryID property.</param>
        /// <param name="territoryDescription">Initial value of the TerritoryDescription property.</param>
        /// <param name="regionID">Initial value of the RegionID property.</param>
        public static Territory CreateTerritory(string territoryID, string territoryDescription, int regionID)
        {
            // The factory assigns values through the public setters, so the change reporting and
            // null checks of each property run here as well.
            Territory territory = new Territory();
            territory.TerritoryID = territoryID;
            territory.TerritoryDescription = territoryDescription;
            territory.RegionID = regionID;
            return territory;
        }

        #region Primitive Properties
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TerritoryID
        {
            get
            {
                return _TerritoryID;
            }
            set
            {
                // Only the key setter skips the notification pair when the value is unchanged, so
                // assigning the same ID does not mark the entity as modified.
                if (_TerritoryID != value)
                {
                    ReportPropertyChanging("TerritoryID");
                    // With isNullable false, SetValidValue rejects a null string, so a Territory
                    // always needs a non-null ID.
                    _TerritoryID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TerritoryID");
                }
            }
        }
        private string _TerritoryID;
        #endregion

    

        private string _TerritoryDescription;
        #region Primitive Properties
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TerritoryDescription
        {
            get
            {
                return _TerritoryDescription;
            }
            set
            {
                // This setter reports a change even when the new description equals the old one.
                ReportPropertyChanging("TerritoryDescription");
                _TerritoryDescription = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TerritoryDescription");
            }
        }

        #endregion

    

        private int _RegionID;

        #region Primitive Properties
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RegionID
        {
            get
            {
                return _RegionID;
            }
            set
            {
                ReportPropertyChanging("RegionID");
                // The int overload takes no nullability flag, since an int can never be null.
                _RegionID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RegionID");
            }
        }
        #endregion
    
        #region Navigation Properties
    
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("NorthwindModel", "FK_Territories_Region", "Region")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Region Region
        {
            get
            {
                // This reads the value of the related reference, which is null if the region has
                // not been loaded or attached.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Region>("NorthwindModel.FK_Territories_Region", "Region").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Region>("NorthwindModel.FK_Territories_Region", "Region").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Region> RegionReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Region>("NorthwindModel.FK_Territories_Region", "Region");
            }
            set
            {
                // A null reference is ignored rather than cleared, so the existing reference
                // object stays in place.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Region>("NorthwindModel.FK_Territories_Region", "Region", value);
                }
            }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("NorthwindModel", "EmployeeTerritories", "Employees")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Employee> Employees
        {
            get
            {
                // Each read returns the relationship manager's collection for the many-to-many
                // link to employees, not a copy.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Employee>("NorthwindModel.EmployeeTerritories", "Employees");
            }
            set
            {
                // As with RegionReference, passing null leaves the current collection untouched.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Employee>("NorthwindModel.EmployeeTerritories", "Employees", value);
                }
            }
        }

        #endregion

    }
}
