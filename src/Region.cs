namespace Ex._02
{
    /// <summary>
    /// Entity Framework entity for a region.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="NorthwindModel", Name="Region")]
    [global::System.Serializable()]
    public class Region : global::System.Data.Objects.DataClasses.EntityObject
    {
    }
}
