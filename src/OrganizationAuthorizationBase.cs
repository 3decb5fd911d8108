namespace Welririx.Budgeting
{
   using System;
   using System.Runtime.Serialization;
   using System.Data.SqlTypes;
   using Welririx.Core;
   using Welririx.Core.Attributes;
   using Welririx.Core.Business;
   using Welririx.Core.Data;
   using Welririx.Resources;
   
   [System.CodeDom.Compiler.GeneratedCodeAttribute("Example Tools - Example Builder Rev 8.4.0.0", "8.4.0.0")]
   public abstract class OrganizationAuthorizationBase : Welririx.Core.Business.Component, IOrganizationAuthorizationBase
   {
      public OrganizationAuthorizationBase() : 
                  base()
      {
         this.m_sTableName = "BGTORGAC";
         this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "ORGACCESSKEY"));
         this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "BGTDFNKEY"));
         this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "EMPID"));
         this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "ORGKEY"));
         this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("BGTDFNKEY", "BGTDFNKEY", "BGTDEFN"));
         this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("ORGKEY", "ORGKEY", "BGTORG"));
         this.SetDefaultValues();
      }
      
      public OrganizationAuthorizationBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                  base(info, context)
      {
         this.m_sTableName = "BGTORGAC";
         this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "ORGACCESSKEY"));
         this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "BGTDFNKEY"));
         this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "EMPID"));
         this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "ORGKEY"));
         this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("BGTDFNKEY", "BGTDFNKEY", "BGTDEFN"));
         this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("ORGKEY", "ORGKEY", "BGTORG"));
         this.SetDefaultValues();
      }
      
      private static object m_SchemaTableSync = new object();
      
      protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
      
      private OrganizationAuthorizationBaseData _organizationAuthorizationBaseData = new OrganizationAuthorizationBaseData();
      
      [System.CodeDom.Compiler.GeneratedCodeAttribute("Example Tools - Example Builder Rev 8.4.0.0", "8.4.0.0")]
      public class OrganizationAuthorizationBaseData : Welririx.Core.Business.ComponentData<OrganizationAuthorizationBaseData>
      {
         public string ADDBY;
         
         public System.DateTime ADDDTTM;
         
         public int BGTDFNKEY;
         
         public string EMPACCESS;
         
         public string EMPID;
         
         public string MODBY;
         
         public System.DateTime MODDTTM;
         
         public int ORGACCESSKEY;
         
         public int ORGKEY;
         
         public OrganizationAuthorizationBaseData() : 
                  base(9)
         {
         }
         
         public override int GetColumnIndex(string name)
         {
            int ordinal = -1;
            switch (name.ToUpper())
            {
               case "ADDBY":
                  ordinal = 0;
                  break;
               
               case "ADDDTTM":
                  ordinal = 1;
                  break;
               
               case "BGTDFNKEY":
                  ordinal = 2;
                  break;
               
               case "EMPACCESS":
                  ordinal = 3;
                  break;
               
               case "EMPID":
                  ordinal = 4;
                  break;
               
               case "MODBY":
                  ordinal = 5;
                  break;
               
               case "MODDTTM":
                  ordinal = 6;
                  break;
               
               case "ORGACCESSKEY":
                  ordinal = 7;
                  break;
               
               case "ORGKEY":
                  ordinal = 8;
                  break;
            }
            return ordinal;
         }
         
         protected override void Copy(OrganizationAuthorizationBaseData from, OrganizationAuthorizationBaseData to)
         {
            to.ADDBY = from.ADDBY;
            to.ADDDTTM = from.ADDDTTM;
            to.BGTDFNKEY = from.BGTDFNKEY;
            to.EMPACCESS = from.EMPACCESS;
            to.EMPID = from.EMPID;
            to.MODBY = from.MODBY;
            to.MODDTTM = from.MODDTTM;
            to.ORGACCESSKEY = from.ORGACCESSKEY;
            to.ORGKEY = from.ORGKEY;
         }
      }

      /// <summary>
      /// Get/Set the designated property.  If the property has not been loaded and
      /// AutoLoadOnProperty is true, an attempt will first be made to load the data. 
      /// An empty stored value is returned as BudgetingAccess.Null.
      /// 
      /// Data Type:  BudgetingAccess
      /// </summary>
      public virtual BudgetingAccess Access
      {
         get
         {
            if (base.CanAutoLoad("EMPACCESS"))
                this.LoadByKey();
            
            string sAccess = this._organizationAuthorizationBaseData.EMPACCESS;
            if (sAccess.Length == 0)
            {
               return BudgetingAccess.Null;
            }
            else
            {
               return ((Welririx.Budgeting.BudgetingAccess)sAccess[0]);
            }
         }
         set
         {
            bool bRaiseVirtualChangedEvent = false;

            if (base.CanAutoLoad("EMPACCESS"))
                this.LoadByKey();
            
            if (this._organizationAuthorizationBaseData.EMPACCESS != ((char)value).ToString())
            {
               this._organizationAuthorizationBaseData.SetDirty("EMPACCESS");
               bRaiseVirtualChangedEvent = true;
            }
            if (value == Welririx.Budgeting.BudgetingAccess.Null)
            {
               this._organizationAuthorizationBaseData.SetNull("EMPACCESS");
               this._organizationAuthorizationBaseData.EMPACCESS = Welririx.Core.Business.NullDefault.StringDefault;
            }
            else
            {
               this._organizationAuthorizationBaseData.SetNotNull("EMPACCESS");
               this._organizationAuthorizationBaseData.EMPACCESS = ((char)value).ToString();
            }
            if (bRaiseVirtualChangedEvent == true)
               base.InternalOnPropertyChanged("EMPACCESS", this._organizationAuthorizationBaseData.EMPACCESS);
         }
      }
      
      /// <summary>
      /// This property provides access to the Welririx.Budgeting.Budget object that is
      /// latched onto the current object.
      /// 
      /// RI Cardinality:  1 to 1-to-many
      /// 
      /// If the associated Welririx.Budgeting.Budget object is not already instantiated,
      /// it will be created and initialized using the foreign key values of the current
      /// object if they are present.
      /// </summary>
      public virtual Welririx.Budgeting.IBudget BudgetDefinition
      {
         get
         {
            if (base.CanAutoLoad("BGTDFNKEY"))
                this.LoadByKey();
            
            Welririx.Core.Result oResult = null;
            Welririx.Budgeting.IBudget oBudgetDefinition = null;
            
            if (this._organizationAuthorizationBaseData.BGTDFNKEY == Welririx.Core.Business.NullDefault.IntDefault)
            {
               this._organizationAuthorizationBaseData.BGTDFNKEY = 1;
               this._organizationAuthorizationBaseData.SetNotNull("BGTDFNKEY");
            }
            oResult = base.GetChild("Welririx.Budgeting.Budget", "BudgetDefinition", ref oBudgetDefinition, true);
            if (oResult[0].Code == ResultCode.REQUEST_ACCEPTED)
            {
               oBudgetDefinition.BudgetDefinitionKey = this._organizationAuthorizationBaseData.BGTDFNKEY;
            }
            else if (oBudgetDefinition != null)
            {
               this._organizationAuthorizationBaseData.BGTDFNKEY = oBudgetDefinition.BudgetDefinitionKey;
               base.InternalOnPropertyChanged("BGTDFNKEY", this._organizationAuthorizationBaseData.BGTDFNKEY);
            }
            return oBudgetDefinition;
         }
         set
         {
            bool bRaiseVirtualChangedEvent = false;

            if (base.CanAutoLoad("BGTDFNKEY"))
                this.LoadByKey();
            
            if ((value == null && this._organizationAuthorizationBaseData.BGTDFNKEY != Welririx.Core.Business.NullDefault.IntDefault)
                   || (value != null && this._organizationAuthorizationBaseData.BGTDFNKEY != value.BudgetDefinitionKey))
            {
               this._organizationAuthorizationBaseData.SetDirty("BGTDFNKEY");
               bRaiseVirtualChangedEvent = true;
               this.IsValid = false;

               if (Welririx.Core.Business.Component.IsEmptyValue(value))
                  this.OrgAccessKey = Welririx.Core.Business.NullDefault.IntDefault;
            }
            if (value == null || value.BudgetDefinitionKey == 0)
            {
               base.RemoveChild("Welririx.Budgeting.Budget", "BudgetDefinition");
               this._organizationAuthorizationBaseData.BGTDFNKEY = 1;
            }
            else
            {
               base.SetChild("Welririx.Budgeting.Budget", "BudgetDefinition", value);
               this._organizationAuthorizationBaseData.BGTDFNKEY = value.BudgetDefinitionKey;
            }
            this._organizationAuthorizationBaseData.SetNotNull("BGTDFNKEY");
            if (bRaiseVirtualChangedEvent == true)
               base.InternalOnPropertyChanged("BGTDFNKEY", this._organizationAuthorizationBaseData.BGTDFNKEY);
         }
      }
      
      /// <summary>
      /// This property provides access to the Welririx.Resources.Employee object that is
      /// latched onto the current object.
      /// 
      /// RI Cardinality:  1 to 1-to-many
      /// 
      /// If the associated Welririx.Resources.Employee object is not already instantiated,
      /// it will be created and initialized using the foreign key values of the current
      /// object if they are present.
      /// </summary>
      public virtual Welririx.Resources.IEmployee Employee
      {
         get
         {
            if (base.CanAutoLoad("EMPID"))
                this.LoadByKey();
            
            Welririx.Core.Result oResult = null;
            Welririx.Resources.IEmployee oEmployee = null;
            
            if (this._organizationAuthorizationBaseData.EMPID == Welririx.Core.Business.NullDefault.StringDefault)
            {
               this._organizationAuthorizationBaseData.EMPID = " ";
               this._organizationAuthorizationBaseData.SetNotNull("EMPID");
            }
            oResult = base.GetChild("Welririx.Resources.Employee", "Employee", ref oEmployee, true);
            if (oResult[0].Code == ResultCode.REQUEST_ACCEPTED)
            {
               oEmployee.EmployeeID = this._organizationAuthorizationBaseData.EMPID;
            }
            else if (oEmployee != null)
            {
               this._organizationAuthorizationBaseData.EMPID = oEmployee.EmployeeID;
               base.InternalOnPropertyChanged("EMPID", this._organizationAuthorizationBaseData.EMPID);
            }
            return oEmployee;
         }
         set
         {
            bool bRaiseVirtualChangedEvent = false;

            if (base.CanAutoLoad("EMPID"))
                this.LoadByKey();
            
            if ((value == null && this._organizationAuthorizationBaseData.EMPID != Welririx.Core.Business.NullDefault.StringDefault)
                   || (value != null && this._organizationAuthorizationBaseData.EMPID != value.EmployeeID))
            {
               this._organizationAuthorizationBaseData.SetDirty("EMPID");
               bRaiseVirtualChangedEvent = true;
               this.IsValid = false;

               if (Welririx.Core.Business.Component.IsEmptyValue(value))
                  this.OrgAccessKey = Welririx.Core.Business.NullDefault.IntDefault;
            }
            if (value == null || value.EmployeeID == "")
            {
               base.RemoveChild("Welririx.Resources.Employee", "Employee");
               this._organizationAuthorizationBaseData.EMPID = " ";
            }
            else
            {
               base.SetChild("Welririx.Resources.Employee", "Employee", value);
               this._organizationAuthorizationBaseData.EMPID = value.EmployeeID;
            }
            this._organizationAuthorizationBaseData.SetNotNull("EMPID");
            if (bRaiseVirtualChangedEvent == true)
               base.InternalOnPropertyChanged("EMPID", this._organizationAuthorizationBaseData.EMPID);
         }
      }
      
      /// <summary>
      /// Get/Set the designated property.
      /// 
      /// Data Type:  int
      /// </summary>
      public virtual int OrgAccessKey
      {
         get
         {
            return this._organizationAuthorizationBaseData.ORGACCESSKEY;
         }
         set
         {
            bool bNotifyParent = false;
            bool bRaiseVirtualChangedEvent = false;

            if (this._organizationAuthorizationBaseData.ORGACCESSKEY != value)
            {
               this._organizationAuthorizationBaseData.SetDirty("ORGACCESSKEY");
               bRaiseVirtualChangedEvent = true;
               this.IsValid = false;
               this.IsLoaded = false;
               bNotifyParent = true;
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
               this._organizationAuthorizationBaseData.SetNull("ORGACCESSKEY");
               this._organizationAuthorizationBaseData.ORGACCESSKEY = Welririx.Core.Business.NullDefault.IntDefault;
            }
            else
            {
               this._organizationAuthorizationBaseData.SetNotNull("ORGACCESSKEY");
               this._organizationAuthorizationBaseData.ORGACCESSKEY = value;
            }
            if (bNotifyParent == true)
               base.NotifyParent();
            
            if (bRaiseVirtualChangedEvent == true)
               base.InternalOnPropertyChanged("ORGACCESSKEY", this._organizationAuthorizationBaseData.ORGACCESSKEY);
         }
      }
      
      /// <summary>
      /// This property provides access to the Welririx.Budgeting.BudgetOrganization object
      /// that is latched onto the current object.
      /// 
      /// RI Cardinality:  1 to 1-to-many
      /// 
      /// If the associated Welririx.Budgeting.BudgetOrganization object is not already
      /// instantiated, it will be created and initialized using the foreign key values
      /// of the current object if they are present.
      /// </summary>
      public virtual Welririx.Budgeting.IBudgetOrganization OrganizationHeirarchy
      {
         get
         {
            if (base.CanAutoLoad("ORGKEY"))
                this.LoadByKey();
            
            Welririx.Core.Result oResult = null;
            Welririx.Budgeting.IBudgetOrganization oOrganizationHeirarchy = null;
            
            if (this._organizationAuthorizationBaseData.ORGKEY == Welririx.Core.Business.NullDefault.IntDefault)
            {
               this._organizationAuthorizationBaseData.ORGKEY = 1;
               this._organizationAuthorizationBaseData.SetNotNull("ORGKEY");
            }
            oResult = base.GetChild("Welririx.Budgeting.BudgetOrganization", "OrganizationHeirarchy", ref oOrganizationHeirarchy, true);
            if (oResult[0].Code == ResultCode.REQUEST_ACCEPTED)
            {
               oOrganizationHeirarchy.OrganizationHeirarchyKey = this._organizationAuthorizationBaseData.ORGKEY;
            }
            else if (oOrganizationHeirarchy != null)
            {
               this._organizationAuthorizationBaseData.ORGKEY = oOrganizationHeirarchy.OrganizationHeirarchyKey;
               base.InternalOnPropertyChanged("ORGKEY", this._organizationAuthorizationBaseData.ORGKEY);
            }
            return oOrganizationHeirarchy;
         }
         set
         {
            bool bRaiseVirtualChangedEvent = false;

            if (base.CanAutoLoad("ORGKEY"))
                this.LoadByKey();
            
            if ((value == null && this._organizationAuthorizationBaseData.ORGKEY != Welririx.Core.Business.NullDefault.IntDefault)
                   || (value != null && this._organizationAuthorizationBaseData.ORGKEY != value.OrganizationHeirarchyKey))
            {
               this._organizationAuthorizationBaseData.SetDirty("ORGKEY");
               bRaiseVirtualChangedEvent = true;
               this.IsValid = false;

               if (Welririx.Core.Business.Component.IsEmptyValue(value))
                  this.OrgAccessKey = Welririx.Core.Business.NullDefault.IntDefault;
            }
            if (value == null || value.OrganizationHeirarchyKey == 0)
            {
               base.RemoveChild("Welririx.Budgeting.BudgetOrganization", "OrganizationHeirarchy");
               this._organizationAuthorizationBaseData.ORGKEY = 1;
            }
            else
            {
               base.SetChild("Welririx.Budgeting.BudgetOrganization", "OrganizationHeirarchy", value);
               this._organizationAuthorizationBaseData.ORGKEY = value.OrganizationHeirarchyKey;
            }
            this._organizationAuthorizationBaseData.SetNotNull("ORGKEY");
            if (bRaiseVirtualChangedEvent == true)
               base.InternalOnPropertyChanged("ORGKEY", this._organizationAuthorizationBaseData.ORGKEY);
         }
      }
      
      public override string SystemLicense
      {
         get
         {
            return "Budgeting";
         }
      }
      
      /// <summary>
      /// Supports Client Visibility mode and is exposed only in a backend process.
      /// Provides access to the specialized structure containing all of the properties.
      /// </summary>
      [ClientVisibility(ClientVisibility.VisibilityLevel.VisibleInBackendProcess)]
      public override IComponentData UnderlyingDataStore
      {
         get
         {
            return this._organizationAuthorizationBaseData;
         }
      }
      
      /// <summary>
      /// This performs the required/mandatory data checks.  This will check for
      /// valid state, required fields, circular relationships, etc.  All fields that
      /// are mandatory should be checked at this point.
      /// </summary>
      /// <returns>
      /// Result - This method will return Result.Success if all of the required fields
      /// are valid.  If there is a required field that is not valid, an error will
      /// be added to the Result object.
      /// 
      /// </returns>
      protected override Welririx.Core.Result CheckAllRequired()
      {
         Welririx.Core.Result oResult = Welririx.Core.Result.Success;
         
         oResult = base.CheckAllRequired();
         
         if (this.IsNull("ORGACCESSKEY") && (base.ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.Inserting))
         {
            oResult = oResult.Add(new Welririx.Core.Result(1482004, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new string[] {
                                "OrgAccessKey",
                                "OrganizationAuthorization"})));
         }
         return oResult;
      }

      /// <summary>
      /// Check that the current object's children exist in the database.
      /// </summary>
      /// <returns>
      /// Result - This method will return Result.Success if the check succeeds.  If
      /// there is a problem, an error will be added to the Result object detailing
      /// the problem.
      /// 
      /// </returns>
      protected override Welririx.Core.Result CheckChildrenInDatabase()
      {
         Welririx.Core.Result oResult = Welririx.Core.Result.Success;
         Welririx.Core.Result rsChild = Welririx.Core.Result.Success;
         
         oResult = base.CheckChildrenInDatabase();
         
         if (this.BudgetDefinition != null)
         {
            rsChild = ((Welririx.Core.Business.IComponent)(this.BudgetDefinition)).CheckInDatabase();
            if (!rsChild.IsSuccess)
            {
               oResult = oResult.Add(new Welririx.Core.Result(1482001, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                   "BudgetDefinition"})));
               oResult = oResult.Add(rsChild);
            }
            else if (IsDirty("BGTDFNKEY") && !((Welririx.Core.Business.IComponent)(this.BudgetDefinition)).IsEffective && ((Welririx.Core.Business.IComponent)(this.BudgetDefinition)).IsLoaded)
            {
               oResult = oResult.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[] {
                                   "BudgetDefinition"})));
            }
            else
            {
               this.BudgetDefinition = this.BudgetDefinition;
            }
         }
         
         if (this.Employee != null)
         {
            rsChild = ((Welririx.Core.Business.IComponent)(this.Employee)).CheckInDatabase();
            if (!rsChild.IsSuccess)
            {
               oResult = oResult.Add(new Welririx.Core.Result(1482003, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                   "Employee"})));
               oResult = oResult.Add(rsChild);
            }
            else if (IsDirty("EMPID") && !((Welririx.Core.Business.IComponent)(this.Employee)).IsEffective && ((Welririx.Core.Business.IComponent)(this.Employee)).IsLoaded)
            {
               oResult = oResult.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[] {
                                   "Employee"})));
            }
            else
            {
               this.Employee = this.Employee;
            }
         }
         
         if (this.OrganizationHeirarchy != null)
         {
            rsChild = ((Welririx.Core.Business.IComponent)(this.OrganizationHeirarchy)).CheckInDatabase();
            if (!rsChild.IsSuccess)
            {
               oResult = oResult.Add(new Welririx.Core.Result(1482006, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                   "OrganizationHeirarchy"})));
               oResult = oResult.Add(rsChild);
            }
            else if (IsDirty("ORGKEY") && !((Welririx.Core.Business.IComponent)(this.OrganizationHeirarchy)).IsEffective && ((Welririx.Core.Business.IComponent)(this.OrganizationHeirarchy)).IsLoaded)
            {
               oResult = oResult.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[] {
                                   "OrganizationHeirarchy"})));
            }
            else
            {
               this.OrganizationHeirarchy = this.OrganizationHeirarchy;
            }
         }
         return oResult;
      }
      
      /// <summary>
      /// Provides access to the column value using the column name as a reference.
      /// 
      /// <para>
      /// This will return the current value for a column defined by the Name parameter. 
      /// If the value has not been defined and AutoLoadOnProperty is true, an attempt
      /// will be made to load the data before the value is returned.
      /// </para>
      /// </summary>
      /// <param name="name">
      /// string - Name of the column to retrieve the value for.  This name should be
      /// the database column name.
      /// 
      /// </param>
      /// <returns>
      /// Object - This method will return the object containing the corresponding column
      /// value.  It is up to the caller to cast the object as the appropriate data type.
      /// 
      /// </returns>
      public override object GetDataValue(string name)
      {
         object value = null;
         switch (name.ToUpper())
         {
            case "ADDBY":
               if (base.CanAutoLoad(name))
                   this.LoadByKey();
               value = this._organizationAuthorizationBaseData.ADDBY;
               break;
            
            case "ADDDTTM":
               if (base.CanAutoLoad(name))
                   this.LoadByKey();
               value = this._organizationAuthorizationBaseData.ADDDTTM;
               break;
            
            case "BGTDFNKEY":
               if (base.CanAutoLoad(name))
                   this.LoadByKey();
               value = this._organizationAuthorizationBaseData.BGTDFNKEY;
               break;
            
            case "EMPACCESS":
               if (base.CanAutoLoad(name))
                   this.LoadByKey();
               value = this._organizationAuthorizationBaseData.EMPACCESS;
               break;
            
            case "EMPID":
               if (base.CanAutoLoad(name))
                   this.LoadByKey();
               value = this._organizationAuthorizationBaseData.EMPID;
               break;
            
            case "MODBY":
               if (base.CanAutoLoad(name))
                   this.LoadByKey();
               value = this._organizationAuthorizationBaseData.MODBY;
               break;
            
            case "MODDTTM":
               if (base.CanAutoLoad(name))
                   this.LoadByKey();
               value = this._organizationAuthorizationBaseData.MODDTTM;
               break;
            
            case "ORGACCESSKEY":
               value = this._organizationAuthorizationBaseData.ORGACCESSKEY;
               break;
            
            case "ORGKEY":
               if (base.CanAutoLoad(name))
                   this.LoadByKey();
               value = this._organizationAuthorizationBaseData.ORGKEY;
               break;
            
            default:
               value = base.GetDataValue(name);
               break;
         }
         return value;
      }

      /// <summary>
      /// Get the Foreign Key Relationships for this component.
      /// </summary>
      /// <param name="oFKRelationships">
      /// RelationPool - This will hold the returned relationships.
      /// </param>
      /// <returns>
      /// Result - This method will return Result.Success.
      /// </returns>
      public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
      {
         Welririx.Core.Result oResult = Welririx.Core.Result.Success;
         
         if (!oFKRelationships.ContainsKey("FK_BGTORGAC_BGTDFNKEY1"))
         {
            CRelation oRelation = new CRelation();
            oRelation.Name = "FK_BGTORGAC_BGTDFNKEY";
            oRelation.FromProdFamAndTable = "Budgeting.BGTORGAC";
            oRelation.FromKey = "BGTDFNKEY";
            oRelation.ToProdFamAndTable = "Budgeting.BGTDEFN";
            oRelation.ToKey = "BGTDFNKEY";
            oRelation.CommonID = "OrganizationAuthorizations";
            oFKRelationships.Add("FK_BGTORGAC_BGTDFNKEY1", oRelation);
         }
         if (!oFKRelationships.ContainsKey("FK_BGTORGAC_EMPID1"))
         {
            CRelation oRelation = new CRelation();
            oRelation.Name = "FK_BGTORGAC_EMPID";
            oRelation.FromProdFamAndTable = "Budgeting.BGTORGAC";
            oRelation.FromKey = "EMPID";
            oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
            oRelation.ToKey = "EMPID";
            oRelation.CommonID = "OrganizationAuthorizations";
            oFKRelationships.Add("FK_BGTORGAC_EMPID1", oRelation);
         }
         if (!oFKRelationships.ContainsKey("FK_BGTORGAC_ORGKEY1"))
         {
            CRelation oRelation = new CRelation();
            oRelation.Name = "FK_BGTORGAC_ORGKEY";
            oRelation.FromProdFamAndTable = "Budgeting.BGTORGAC";
            oRelation.FromKey = "ORGKEY";
            oRelation.ToProdFamAndTable = "Budgeting.BGTORG";
            oRelation.ToKey = "ORGKEY";
            oRelation.CommonID = "OrganizationAuthorizations";
            oFKRelationships.Add("FK_BGTORGAC_ORGKEY1", oRelation);
         }
         return oResult;
      }
      
      /// <summary>
      /// Provides access to the objects schema table.
      /// </summary>
      /// <param name="oTable">
      /// SchemaTable - Receives the schema information about the database table.
      /// </param>
      /// <returns>
      /// Result - This method will return Result.Success if the schema info can
      /// be successfully retrieved.
      /// </returns>
      public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
      {
         Welririx.Core.Result oResult = Welririx.Core.Result.Success;
         if (m_SchemaTable == null)
         {
            lock (m_SchemaTableSync)
            {
               if (m_SchemaTable == null)
               {
                  oTable = new Welririx.Core.Data.SchemaTable();
                  oTable.Name = "BGTORGAC";
                  oTable.Owner = "Budgeting";
                  oTable.CommonID = "OrganizationAuthorization";
                  oTable.ProductFamily = "Budgeting";
                  
                  oTable.HasNullRec = true;
                  oTable.Moniker = "Welririx.Budgeting.OrganizationAuthorization";
                  oTable.TableType = Welririx.Core.Data.TableType.Code;
                  
                  Welririx.Core.Data.SchemaColumn oColEMPACCESS = new Welririx.Core.Data.SchemaColumn();
                  oColEMPACCESS.Name = "EMPACCESS";
                  oColEMPACCESS.CommonID = "Access";
                  oColEMPACCESS.DataType = "V";
                  oColEMPACCESS.ParentObject = oTable;
                  oColEMPACCESS.Length = 1;
                  oColEMPACCESS.UseSearchOrder = 0;
                  oColEMPACCESS.ShowSearchOrder = 0;
                  oColEMPACCESS.DefaultValue = "V";
                  oColEMPACCESS.HasCheckConstraint = true;
                  oTable.Columns.Add("EMPACCESS", oColEMPACCESS);
                  
                  Welririx.Core.Data.SchemaColumn oColADDBY = new Welririx.Core.Data.SchemaColumn();
                  oColADDBY.Name = "ADDBY";
                  oColADDBY.CommonID = "AddedBy";
                  oColADDBY.DataType = "V";
                  oColADDBY.ParentObject = oTable;
                  oColADDBY.Length = 30;
                  oColADDBY.UseSearchOrder = 0;
                  oColADDBY.ShowSearchOrder = 0;
                  oColADDBY.DefaultValue = "";
                  oColADDBY.HasCheckConstraint = false;
                  oTable.Columns.Add("ADDBY", oColADDBY);
                  
                  Welririx.Core.Data.SchemaColumn oColADDDTTM = new Welririx.Core.Data.SchemaColumn();
                  oColADDDTTM.Name = "ADDDTTM";
                  oColADDDTTM.CommonID = "AddedDateTime";
                  oColADDDTTM.DataType = "T";
                  oColADDDTTM.ParentObject = oTable;
                  oColADDDTTM.Length = 0;
                  oColADDDTTM.UseSearchOrder = 0;
                  oColADDDTTM.ShowSearchOrder = 0;
                  oColADDDTTM.DefaultValue = "GETDATE()";
                  oColADDDTTM.HasCheckConstraint = false;
                  oTable.Columns.Add("ADDDTTM", oColADDDTTM);
                  
                  Welririx.Core.Data.SchemaColumn oColBGTDFNKEY = new Welririx.Core.Data.SchemaColumn();
                  oColBGTDFNKEY.Name = "BGTDFNKEY";
                  oColBGTDFNKEY.CommonID = "BudgetDefinition";
                  oColBGTDFNKEY.DataType = "I";
                  oColBGTDFNKEY.ParentObject = oTable;
                  oColBGTDFNKEY.Length = 0;
                  oColBGTDFNKEY.UseSearchOrder = 0;
                  oColBGTDFNKEY.ShowSearchOrder = 0;
                  oColBGTDFNKEY.DefaultValue = "1";
                  oColBGTDFNKEY.HasCheckConstraint = false;
                  oColBGTDFNKEY.FKey = "Budgeting.BGTDEFN";
                  oColBGTDFNKEY.FKeyAsCommonID = "Budgeting.Budget";
                  oColBGTDFNKEY.FKeyColName = "BGTDFNKEY";
                  oColBGTDFNKEY.Key = "UNIQUE";
                  oTable.UniqueConstraintColl.Add("BudgetDefinition");
                  oTable.Columns.Add("BGTDFNKEY", oColBGTDFNKEY);
                  
                  Welririx.Core.Data.SchemaColumn oColEMPID = new Welririx.Core.Data.SchemaColumn();
                  oColEMPID.Name = "EMPID";
                  oColEMPID.CommonID = "Employee";
                  oColEMPID.DataType = "V";
                  oColEMPID.ParentObject = oTable;
                  oColEMPID.Length = 12;
                  oColEMPID.UseSearchOrder = 0;
                  oColEMPID.ShowSearchOrder = 0;
                  oColEMPID.DefaultValue = " ";
                  oColEMPID.HasCheckConstraint = false;
                  oColEMPID.FKey = "Resources.EMPLOYEE";
                  oColEMPID.FKeyAsCommonID = "Resources.Employee";
                  oColEMPID.FKeyColName = "EMPID";
                  oColEMPID.Key = "UNIQUE";
                  oTable.UniqueConstraintColl.Add("Employee");
                  oTable.Columns.Add("EMPID", oColEMPID);
                  
                  Welririx.Core.Data.SchemaColumn oColMODBY = new Welririx.Core.Data.SchemaColumn();
                  oColMODBY.Name = "MODBY";
                  oColMODBY.CommonID = "LastModifiedBy";
                  oColMODBY.DataType = "V";
                  oColMODBY.ParentObject = oTable;
                  oColMODBY.Length = 30;
                  oColMODBY.UseSearchOrder = 0;
                  oColMODBY.ShowSearchOrder = 0;
                  oColMODBY.DefaultValue = "";
                  oColMODBY.HasCheckConstraint = false;
                  oTable.Columns.Add("MODBY", oColMODBY);
                  
                  Welririx.Core.Data.SchemaColumn oColMODDTTM = new Welririx.Core.Data.SchemaColumn();
                  oColMODDTTM.Name = "MODDTTM";
                  oColMODDTTM.CommonID = "LastModifiedDateTime";
                  oColMODDTTM.DataType = "T";
                  oColMODDTTM.ParentObject = oTable;
                  oColMODDTTM.Length = 0;
                  oColMODDTTM.UseSearchOrder = 0;
                  oColMODDTTM.ShowSearchOrder = 0;
                  oColMODDTTM.DefaultValue = "";
                  oColMODDTTM.HasCheckConstraint = false;
                  oTable.Columns.Add("MODDTTM", oColMODDTTM);
                  
                  Welririx.Core.Data.SchemaColumn oColORGACCESSKEY = new Welririx.Core.Data.SchemaColumn();
                  oColORGACCESSKEY.Name = "ORGACCESSKEY";
                  oColORGACCESSKEY.CommonID = "OrgAccessKey";
                  oColORGACCESSKEY.DataType = "I";
                  oColORGACCESSKEY.ParentObject = oTable;
                  oColORGACCESSKEY.Length = 0;
                  oColORGACCESSKEY.UseSearchOrder = 0;
                  oColORGACCESSKEY.ShowSearchOrder = 0;
                  oColORGACCESSKEY.DefaultValue = "";
                  oColORGACCESSKEY.HasCheckConstraint = false;
                  oColORGACCESSKEY.Key = "PRIMARY";
                  oColORGACCESSKEY.RefTable = "ZEQ_BGTORGAC";
                  oTable.PrimaryKeyColl.Add("ORGACCESSKEY");
                  oTable.Columns.Add("ORGACCESSKEY", oColORGACCESSKEY);
                  
                  Welririx.Core.Data.SchemaColumn oColORGKEY = new Welririx.Core.Data.SchemaColumn();
                  oColORGKEY.Name = "ORGKEY";
                  oColORGKEY.CommonID = "OrganizationHeirarchy";
                  oColORGKEY.DataType = "I";
                  oColORGKEY.ParentObject = oTable;
                  oColORGKEY.Length = 0;
                  oColORGKEY.UseSearchOrder = 0;
                  oColORGKEY.ShowSearchOrder = 0;
                  oColORGKEY.DefaultValue = "1";
                  oColORGKEY.HasCheckConstraint = false;
                  oColORGKEY.FKey = "Budgeting.BGTORG";
                  oColORGKEY.FKeyAsCommonID = "Budgeting.BudgetOrganization";
                  oColORGKEY.FKeyColName = "ORGKEY";
                  oColORGKEY.Key = "UNIQUE";
                  oTable.UniqueConstraintColl.Add("OrganizationHeirarchy");
                  oTable.Columns.Add("ORGKEY", oColORGKEY);
                  m_SchemaTable = oTable;
               }
            }
         }
         oTable = m_SchemaTable;
         return oResult;
      }
      
      /// <summary>
      /// This routine gets the name of the table within the collection component that
      /// is associated with this foreign key. This component has no child collections.
      /// </summary>
      /// <param name="sFKCommonID">
      /// string - CommonID String that specifies Foreign Key Name
      /// 
      /// </param>
      /// <returns>
      /// string - Always null.
      /// 
      /// </returns>
      public static string GetTableNameOfChildCollection(string sFKCommonID)
      {
         return null;
      }
      
      /// <summary>
      /// This method provides access to the Schema table, with all parent class columns
      /// appended. This routine is called by the Schema-object.
      /// 
      /// </summary>
      /// <param name="oTable">
      /// SchemaTable - Receives the schema information about the database table.
      /// 
      /// </param>
      /// <returns>
      /// Result - This method will return Result.Success if the schema info can
      /// be successfully retrieved.
      /// 
      /// </returns>
      protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
      {
         Welririx.Core.Result oResult = Welririx.Core.Result.Success;
         oTable = null;
         oResult = OrganizationAuthorization.GetSchemaTable(out oTable);
         if (oResult.IsSuccess)
         {
            oResult = this.AppendParentClassColumnsToSchema(ref oTable);
         }
         return oResult;
      }

      /// <summary>
      /// Assigns a value to the column value using the column name as a reference.
      /// This is used in a similar manner to a Collection where the value is passed
      /// by the Name of the column.
      /// 
      /// <para>
      /// This will store a value into the column defined by the Name parameter.  The
      /// AutoLoadOnProperty flag will be observed before the value is set, effectively
      /// performing a refresh prior to the setting of the value.
      /// </para>
      /// </summary>
      /// <param name="name">
      /// string - Name of the column.  This name should be the database column name.
      /// 
      /// </param>
      /// <param name="value">
      /// Object - The value to store.
      /// 
      /// </param>
      /// <returns>
      /// Result - This method will return Result.Success if the value is stored.  If
      /// the value is not stored then a Result containing the reason will be returned.
      /// 
      /// </returns>
      public override Welririx.Core.Result SetDataValue(string name, object value)
      {
         Welririx.Core.Result oResult = Welririx.Core.Result.Success;
         switch (name.ToUpper())
         {
            case "ADDBY":
               if (base.CanAutoLoad(name))
                   this.LoadByKey();
               if (value is string)
               {
                  if (((string)value) != this._organizationAuthorizationBaseData.ADDBY)
                  {
                     this._organizationAuthorizationBaseData.SetDirty("ADDBY");
                     this._organizationAuthorizationBaseData.ADDBY = ((string)(value));
                     base.InternalOnPropertyChanged("ADDBY", this._organizationAuthorizationBaseData.ADDBY);
                  }
                  if (Welririx.Core.Business.Component.IsEmptyValue(value))
                  {
                     this._organizationAuthorizationBaseData.SetNull("ADDBY");
                  }
                  else
                  {
                     this._organizationAuthorizationBaseData.SetNotNull("ADDBY");
                  }
               }
               else
                  oResult = new Welririx.Core.Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                  name,
                                  "System.String",
                                  System.Convert.ToString(value)}));
               break;
            
            case "ADDDTTM":
               if (base.CanAutoLoad(name))
                   this.LoadByKey();
               if (value is System.DateTime)
               {
                  if (((System.DateTime)value) != this._organizationAuthorizationBaseData.ADDDTTM)
                  {
                     this._organizationAuthorizationBaseData.SetDirty("ADDDTTM");
                     this._organizationAuthorizationBaseData.ADDDTTM = ((System.DateTime)(value));
                     base.InternalOnPropertyChanged("ADDDTTM", this._organizationAuthorizationBaseData.ADDDTTM);
                  }
                  if (Welririx.Core.Business.Component.IsEmptyValue(value))
                  {
                     this._organizationAuthorizationBaseData.SetNull("ADDDTTM");
                  }
                  else
                  {
                     this._organizationAuthorizationBaseData.SetNotNull("ADDDTTM");
                  }
               }
               else
                  oResult = new Welririx.Core.Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                  name,
                                  "System.DateTime",
                                  System.Convert.ToString(value)}));
               break;
            
            case "BGTDFNKEY":
               if (base.CanAutoLoad(name))
                   this.LoadByKey();
               if (value is int)
               {
                  if (((int)value) != this._organizationAuthorizationBaseData.BGTDFNKEY)
                  {
                     this._organizationAuthorizationBaseData.SetDirty("BGTDFNKEY");
                     this.IsValid = false;
                     this._organizationAuthorizationBaseData.BGTDFNKEY = ((int)(value));
                     base.InternalOnPropertyChanged("BGTDFNKEY", this._organizationAuthorizationBaseData.BGTDFNKEY);

                     if (Welririx.Core.Business.Component.IsEmptyValue(value))
                     {
                        this.SetDataValue("ORGACCESSKEY", Welririx.Core.Business.NullDefault.IntDefault);
                     }
                  }
                  if (Welririx.Core.Business.Component.IsEmptyValue(value))
                  {
                     this._organizationAuthorizationBaseData.SetNull("BGTDFNKEY");
                  }
                  else
                  {
                     this._organizationAuthorizationBaseData.SetNotNull("BGTDFNKEY");
                  }
               }
               else
                  oResult = new Welririx.Core.Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                  name,
                                  "System.Int32",
                                  System.Convert.ToString(value)}));
               break;
            
            case "EMPACCESS":
               if (base.CanAutoLoad(name))
                   this.LoadByKey();
               if (value is BudgetingAccess)
               {
                  base.SetProperty("Access", value);
               }
               else
                  if (value is string)
                  {
                     if (((string)value) != this._organizationAuthorizationBaseData.EMPACCESS)
                     {
                        this._organizationAuthorizationBaseData.SetDirty("EMPACCESS");
                        this._organizationAuthorizationBaseData.EMPACCESS = ((string)(value));
                        base.InternalOnPropertyChanged("EMPACCESS", this._organizationAuthorizationBaseData.EMPACCESS);
                     }
                     if (Welririx.Core.Business.Component.IsEmptyValue(value))
                     {
                        this._organizationAuthorizationBaseData.SetNull("EMPACCESS");
                     }
                     else
                     {
                        this._organizationAuthorizationBaseData.SetNotNull("EMPACCESS");
                     }
                  }
                  else
                     oResult = new Welririx.Core.Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                     name,
                                     "System.String",
                                     System.Convert.ToString(value)}));
               break;
            
            case "EMPID":
               if (base.CanAutoLoad(name))
                   this.LoadByKey();
               if (value is string)
               {
                  if (((string)value) != this._organizationAuthorizationBaseData.EMPID)
                  {
                     this._organizationAuthorizationBaseData.SetDirty("EMPID");
                     this.IsValid = false;
                     this._organizationAuthorizationBaseData.EMPID = ((string)(value));
                     base.InternalOnPropertyChanged("EMPID", this._organizationAuthorizationBaseData.EMPID);

                     if (Welririx.Core.Business.Component.IsEmptyValue(value))
                     {
                        this.SetDataValue("ORGACCESSKEY", Welririx.Core.Business.NullDefault.IntDefault);
                     }
                  }
                  if (Welririx.Core.Business.Component.IsEmptyValue(value))
                  {
                     this._organizationAuthorizationBaseData.SetNull("EMPID");
                  }
                  else
                  {
                     this._organizationAuthorizationBaseData.SetNotNull("EMPID");
                  }
               }
               else
                  oResult = new Welririx.Core.Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                  name,
                                  "System.String",
                                  System.Convert.ToString(value)}));
               break;
            
            case "MODBY":
               if (base.CanAutoLoad(name))
                   this.LoadByKey();
               if (value is string)
               {
                  if (((string)value) != this._organizationAuthorizationBaseData.MODBY)
                  {
                     this._organizationAuthorizationBaseData.SetDirty("MODBY");
                     this._organizationAuthorizationBaseData.MODBY = ((string)(value));
                     base.InternalOnPropertyChanged("MODBY", this._organizationAuthorizationBaseData.MODBY);
                  }
                  if (Welririx.Core.Business.Component.IsEmptyValue(value))
                  {
                     this._organizationAuthorizationBaseData.SetNull("MODBY");
                  }
                  else
                  {
                     this._organizationAuthorizationBaseData.SetNotNull("MODBY");
                  }
               }
               else
                  oResult = new Welririx.Core.Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                  name,
                                  "System.String",
                                  System.Convert.ToString(value)}));
               break;
            
            case "MODDTTM":
               if (base.CanAutoLoad(name))
                   this.LoadByKey();
               if (value is System.DateTime)
               {
                  if (((System.DateTime)value) != this._organizationAuthorizationBaseData.MODDTTM)
                  {
                     this._organizationAuthorizationBaseData.SetDirty("MODDTTM");
                     this._organizationAuthorizationBaseData.MODDTTM = ((System.DateTime)(value));
                     base.InternalOnPropertyChanged("MODDTTM", this._organizationAuthorizationBaseData.MODDTTM);
                  }
                  if (Welririx.Core.Business.Component.IsEmptyValue(value))
                  {
                     this._organizationAuthorizationBaseData.SetNull("MODDTTM");
                  }
                  else
                  {
                     this._organizationAuthorizationBaseData.SetNotNull("MODDTTM");
                  }
               }
               else
                  oResult = new Welririx.Core.Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                  name,
                                  "System.DateTime",
                                  System.Convert.ToString(value)}));
               break;
            
            case "ORGACCESSKEY":
               if (value is int)
               {
                  if (((int)value) != this._organizationAuthorizationBaseData.ORGACCESSKEY)
                  {
                     this._organizationAuthorizationBaseData.SetDirty("ORGACCESSKEY");
                     this.IsValid = false;
                     this.IsLoaded = false;
                     this._organizationAuthorizationBaseData.ORGACCESSKEY = ((int)(value));
                     base.NotifyParent();
                     base.InternalOnPropertyChanged("ORGACCESSKEY", this._organizationAuthorizationBaseData.ORGACCESSKEY);
                  }
                  if (Welririx.Core.Business.Component.IsEmptyValue(value))
                  {
                     this._organizationAuthorizationBaseData.SetNull("ORGACCESSKEY");
                  }
                  else
                  {
                     this._organizationAuthorizationBaseData.SetNotNull("ORGACCESSKEY");
                  }
               }
               else
                  oResult = new Welririx.Core.Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                  name,
                                  "System.Int32",
                                  System.Convert.ToString(value)}));
               break;
            
            case "ORGKEY":
               if (base.CanAutoLoad(name))
                   this.LoadByKey();
               if (value is int)
               {
                  if (((int)value) != this._organizationAuthorizationBaseData.ORGKEY)
                  {
                     this._organizationAuthorizationBaseData.SetDirty("ORGKEY");
                     this.IsValid = false;
                     this._organizationAuthorizationBaseData.ORGKEY = ((int)(value));
                     base.InternalOnPropertyChanged("ORGKEY", this._organizationAuthorizationBaseData.ORGKEY);

                     if (Welririx.Core.Business.Component.IsEmptyValue(value))
                     {
                        this.SetDataValue("ORGACCESSKEY", Welririx.Core.Business.NullDefault.IntDefault);
                     }
                  }
                  if (Welririx.Core.Business.Component.IsEmptyValue(value))
                  {
                     this._organizationAuthorizationBaseData.SetNull("ORGKEY");
                  }
                  else
                  {
                     this._organizationAuthorizationBaseData.SetNotNull("ORGKEY");
                  }
               }
               else
                  oResult = new Welririx.Core.Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                  name,
                                  "System.Int32",
                                  System.Convert.ToString(value)}));
               break;
            
            default:
               oResult = base.SetDataValue(name, value);
               break;
         }
         return oResult;
      }
      
      /// <summary>
      /// Apply default settings to the current object's data using the column DefaultValue
      /// from schema table.
      /// </summary>
      public override void SetDefaultValues()
      {
         this._organizationAuthorizationBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
         this._organizationAuthorizationBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
         this._organizationAuthorizationBaseData.BGTDFNKEY = Welririx.Core.Business.NullDefault.IntDefault;
         this._organizationAuthorizationBaseData.EMPACCESS = "V";
         this._organizationAuthorizationBaseData.EMPID = Welririx.Core.Business.NullDefault.StringDefault;
         this._organizationAuthorizationBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
         this._organizationAuthorizationBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
         this._organizationAuthorizationBaseData.ORGACCESSKEY = Welririx.Core.Business.NullDefault.IntDefault;
         this._organizationAuthorizationBaseData.ORGKEY = Welririx.Core.Business.NullDefault.IntDefault;
         base.SetDefaultValues();
      }
   }
}
