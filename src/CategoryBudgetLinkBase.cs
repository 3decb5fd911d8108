using System;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using System.Runtime.Serialization;

namespace Welririx.Budgeting
{
    #region CategoryBudgetLinkBase Abstract Class

    /// <summary>
	/// CategoryBudgetLinkBase generated class (generated from CategoryBudgetLink).
	/// Implements: 
	///			ICategoryBudgetLinkBase 
	///			IComponent 
	///			INonValidateComponent 
	///			IReadOnlyComponent 
	///			IDisposable 
	///			IXmlSerializable 
	///			ITransactable 
	///			IStateManager 
	/// </summary>
	#region CategoryBudgetLinkBase Class Declaration

    [ System.CodeDom.Compiler.GeneratedCode( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" ) ]
    public abstract class CategoryBudgetLinkBase : Component, ICategoryBudgetLinkBase
	#endregion CategoryBudgetLinkBase Class Declaration
	{
		#region CategoryBudgetLinkBase Variable Declarations
		private static object m_SchemaTableSync = new object();
        protected static SchemaTable m_SchemaTable;
		#endregion CategoryBudgetLinkBase Variable Declarations
	
		#region CategoryBudgetLinkBase Constructors (1) 

		#region CategoryBudgetLinkBase Constructor (1 of 1) 
		/// <summary>
		/// CategoryBudgetLinkBase constructor.
		/// </summary>
		#region CategoryBudgetLinkBase Constructor Declaration
		public CategoryBudgetLinkBase()
            : base()
		#endregion CategoryBudgetLinkBase Constructor Declaration
		{
			m_sTableName = "CATBGTLINK";
            KeyColumns.Add( new DBRef( m_sTableName, "EXPNOKEY" ) );
			ParentLinkages.Add( new DBParentLinkage( "ALLOCKEY", 
				 "ALLOCKEY", 
			  	 "BGTALLOC" ) );
			ParentLinkages.Add( new DBParentLinkage( "BGTDFNKEY", 
				 "BGTDFNKEY", 
			  	 "BGTDEFN" ) );

			SetDefaultValues();  
		}
		#endregion CategoryBudgetLinkBase Constructor (1 of 1) 


        #region CategoryBudgetLinkBase Serialization Constructor
        /// <summary>
        /// CategoryBudgetLinkBase serialization constructor.
        /// </summary>
        #region CategoryBudgetLinkBase Constructor Declaration
        public CategoryBudgetLinkBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        #endregion CategoryBudgetLinkBase Serialization Constructor Declaration
        {
            m_sTableName = "CATBGTLINK";
            KeyColumns.Add(new DBRef(m_sTableName, "EXPNOKEY"));
            ParentLinkages.Add(new DBParentLinkage("ALLOCKEY",
                 "ALLOCKEY",
                  "BGTALLOC"));
            ParentLinkages.Add(new DBParentLinkage("BGTDFNKEY",
                 "BGTDFNKEY",
                  "BGTDEFN"));

            SetDefaultValues();
        }
        #endregion CategoryBudgetLinkBase Serialization Constructor 
		#endregion CategoryBudgetLinkBase Constructors 

        private CategoryBudgetLinkBaseData _categoryBudgetLinkBaseData = new CategoryBudgetLinkBaseData();

		#region CategoryBudgetLinkBase Properties (11) 

//---------------------------------------
// Allocation
//---------------------------------------
		#region Allocation Read-Only Property
        /// <summary>
		/// Gets and sets  the Allocation property.
		/// Associated database column ALLOCKEY.
        /// If the ALLOCKEY property has been assigned a default value, any 
        /// access of this property will have the same as the side effect.
        /// This is because this property may become loaded in the load operation.
        /// </summary>
		/// <value>The Allocation property value </value>
		#region Allocation Property Declaration
		public virtual IAllocation Allocation
		#endregion	
		{    
			get 
			{
				//if no key value request the forward reference component	via get
				if (this.CanAutoLoad("ALLOCKEY"))
					this.LoadByKey();
               
                Result oResult = null;
                IComponent oComponent = null;
                
                if (this._categoryBudgetLinkBaseData.ALLOCKEY == NullDefault.IntDefault)
                {
                    this._categoryBudgetLinkBaseData.ALLOCKEY = 1;
                    this._categoryBudgetLinkBaseData.SetNotNull("ALLOCKEY");
                }
					
				oResult = this.GetChild( "Welririx.Budgeting.Allocation", "Allocation", ref oComponent, true);
			    if (oResult[0].Code == ResultCode.REQUEST_ACCEPTED)
			    {
                    ((IAllocationBase)oComponent).AllocationKey = this._categoryBudgetLinkBaseData.ALLOCKEY;
                }
                else if (oComponent != null)
				{        
					// Assign the forward reference component values to the reference keys
					this._categoryBudgetLinkBaseData.ALLOCKEY = ((IAllocationBase)oComponent).AllocationKey;

                    this.InternalOnPropertyChanged("ALLOCKEY", this._categoryBudgetLinkBaseData.ALLOCKEY);
				}
                return (IAllocation)oComponent ;
			}
			set 
			{
                if (this.CanAutoLoad("ALLOCKEY"))
					this.LoadByKey();
                
                bool bDirty = false;
                
                if ( value == null && this._categoryBudgetLinkBaseData.ALLOCKEY != NullDefault.IntDefault ||
					 value != null && this._categoryBudgetLinkBaseData.ALLOCKEY != ((IAllocationBase)value).AllocationKey )
				{	// Set the DIRTY Flag
					this._categoryBudgetLinkBaseData.SetDirty("ALLOCKEY");
					bDirty = true;                    
                }

                if (value == null || ((IAllocationBase)value).AllocationKey == 0 )
				{ 
					this.RemoveChild("Welririx.Budgeting.Allocation", "Allocation");
                    this._categoryBudgetLinkBaseData.ALLOCKEY = 1;
                }
				else
				{                    
                    this.SetChild("Welririx.Budgeting.Allocation", "Allocation", (IComponent)value);
					// Assign the HardReference Components values to the reference keys
					this._categoryBudgetLinkBaseData.ALLOCKEY = ((IAllocationBase)value).AllocationKey;
				}
                this._categoryBudgetLinkBaseData.SetNotNull("ALLOCKEY");
                
                
                if (bDirty)
                {                    
                    // Fire On Property Changed Event
					// This event should always follow the setting of the Dirty flag 
                    this.InternalOnPropertyChanged("ALLOCKEY", this._categoryBudgetLinkBaseData.ALLOCKEY);
                }                
			}
		
		}
		#endregion

//---------------------------------------
// BudgetDefinition
//---------------------------------------
		#region BudgetDefinition Read-Only Property
        /// <summary>
		/// Gets and sets  the BudgetDefinition property.
		/// Associated database column BGTDFNKEY.
        /// If the BGTDFNKEY property has been assigned a default value, any 
        /// access of this property will have the same as the side effect.
        /// This is because this property may become loaded in the load operation.
        /// </summary>
		/// <value>The BudgetDefinition property value </value>
		#region BudgetDefinition Property Declaration
		public virtual IBudget BudgetDefinition
		#endregion	
		{    
			get 
			{
				//if no key value request the forward reference component	via get
				if (this.CanAutoLoad("BGTDFNKEY"))
					this.LoadByKey();
               
                Result oResult = null;
                IComponent oComponent = null;
                
                if (this._categoryBudgetLinkBaseData.BGTDFNKEY == NullDefault.IntDefault)
                {
                    this._categoryBudgetLinkBaseData.BGTDFNKEY = 1;
                    this._categoryBudgetLinkBaseData.SetNotNull("BGTDFNKEY");
                }
					
				oResult = this.GetChild( "Welririx.Budgeting.Budget", "BudgetDefinition", ref oComponent, true);
			    if (oResult[0].Code == ResultCode.REQUEST_ACCEPTED)
			    {
                    ((IBudgetBase)oComponent).BudgetDefinitionKey = this._categoryBudgetLinkBaseData.BGTDFNKEY;
                }
                else if (oComponent != null)
				{        
					// Assign the forward reference component values to the reference keys
					this._categoryBudgetLinkBaseData.BGTDFNKEY = ((IBudgetBase)oComponent).BudgetDefinitionKey;

                    this.InternalOnPropertyChanged("BGTDFNKEY", this._categoryBudgetLinkBaseData.BGTDFNKEY);
				}
                return (IBudget)oComponent ;
			}
			set 
			{
                if (this.CanAutoLoad("BGTDFNKEY"))
					this.LoadByKey();
                
                bool bDirty = false;
                
                if ( value == null && this._categoryBudgetLinkBaseData.BGTDFNKEY != NullDefault.IntDefault ||
					 value != null && this._categoryBudgetLinkBaseData.BGTDFNKEY != ((IBudgetBase)value).BudgetDefinitionKey )
				{	// Set the DIRTY Flag
					this._categoryBudgetLinkBaseData.SetDirty("BGTDFNKEY");
					bDirty = true;                    
                }

                if (value == null || ((IBudgetBase)value).BudgetDefinitionKey == 0 )
				{ 
					this.RemoveChild("Welririx.Budgeting.Budget", "BudgetDefinition");
                    this._categoryBudgetLinkBaseData.BGTDFNKEY = 1;
                }
				else
				{                    
                    this.SetChild("Welririx.Budgeting.Budget", "BudgetDefinition", (IComponent)value);
					// Assign the HardReference Components values to the reference keys
					this._categoryBudgetLinkBaseData.BGTDFNKEY = ((IBudgetBase)value).BudgetDefinitionKey;
				}
                this._categoryBudgetLinkBaseData.SetNotNull("BGTDFNKEY");
                
                
                if (bDirty)
                {                    
                    // Fire On Property Changed Event
					// This event should always follow the setting of the Dirty flag 
                    this.InternalOnPropertyChanged("BGTDFNKEY", this._categoryBudgetLinkBaseData.BGTDFNKEY);
                }                
			}
		
		}
		#endregion

//---------------------------------------
// BudgetNumber
//---------------------------------------
		#region BudgetNumber Read-Only Property
        /// <summary>
		/// Gets and sets  the BudgetNumber property.
		/// Associated database column BGTNO.
        /// If the BGTNO property has been assigned a default value, any 
        /// access of this property will have the same as the side effect.
        /// This is because this property may become loaded in the load operation.
        /// </summary>
		/// <value>The BudgetNumber property value </value>
		#region BudgetNumber Property Declaration
		public virtual Welririx.Resources.IBudgetNumber BudgetNumber
		#endregion	
		{    
			get 
			{
				//if no key value request the forward reference component	via get
				if (this.CanAutoLoad("BGTNO"))
					this.LoadByKey();
               
                Result oResult = null;
                IComponent oComponent = null;
                
                if (this._categoryBudgetLinkBaseData.BGTNO == NullDefault.IntDefault)
                {
                    this._categoryBudgetLinkBaseData.BGTNO = 1;
                    this._categoryBudgetLinkBaseData.SetNotNull("BGTNO");
                }
					
				oResult = this.GetChild( "Welririx.Resources.BudgetNumber", "BudgetNumber", ref oComponent, true);
			    if (oResult[0].Code == ResultCode.REQUEST_ACCEPTED)
			    {
                    ((Welririx.Resources.IBudgetNumberBase)oComponent).BudgetNumberKey = this._categoryBudgetLinkBaseData.BGTNO;
                }
                else if (oComponent != null)
				{        
					// Assign the forward reference component values to the reference keys
					this._categoryBudgetLinkBaseData.BGTNO = ((Welririx.Resources.IBudgetNumberBase)oComponent).BudgetNumberKey;

                    this.InternalOnPropertyChanged("BGTNO", this._categoryBudgetLinkBaseData.BGTNO);
				}
                return (Welririx.Resources.IBudgetNumber)oComponent ;
			}
			set 
			{
                if (this.CanAutoLoad("BGTNO"))
					this.LoadByKey();
                
                bool bDirty = false;
                
                if ( value == null && this._categoryBudgetLinkBaseData.BGTNO != NullDefault.IntDefault ||
					 value != null && this._categoryBudgetLinkBaseData.BGTNO != ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey )
				{	// Set the DIRTY Flag
					this._categoryBudgetLinkBaseData.SetDirty("BGTNO");
					bDirty = true;                    
                }

                if (value == null || ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey == 0 )
				{ 
					this.RemoveChild("Welririx.Resources.BudgetNumber", "BudgetNumber");
                    this._categoryBudgetLinkBaseData.BGTNO = 1;
                }
				else
				{                    
                    this.SetChild("Welririx.Resources.BudgetNumber", "BudgetNumber", (IComponent)value);
					// Assign the HardReference Components values to the reference keys
					this._categoryBudgetLinkBaseData.BGTNO = ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey;
				}
                this._categoryBudgetLinkBaseData.SetNotNull("BGTNO");
                
                
                if (bDirty)
                {                    
                    // Fire On Property Changed Event
					// This event should always follow the setting of the Dirty flag 
                    this.InternalOnPropertyChanged("BGTNO", this._categoryBudgetLinkBaseData.BGTNO);
                }                
			}
		
		}
		#endregion

//---------------------------------------
// ExpenditureNumberKey
//---------------------------------------
		#region ExpenditureNumberKey Property
		/// <summary>
		/// Gets and sets the ExpenditureNumberKey property.
		/// Associated database column EXPNOKEY.
		/// </summary>
		#region ExpenditureNumberKey Property Declaration
		public virtual int ExpenditureNumberKey
		#endregion
		{
			get	
			{  
				return this._categoryBudgetLinkBaseData.EXPNOKEY; 
			}
           
			set	
			{   
				bool bNotifyParent = false;
                bool bDirty = false;
                
				// ReAssign the old key
				if (this._categoryBudgetLinkBaseData.EXPNOKEY != value)
				{
					this._categoryBudgetLinkBaseData.SetDirty("EXPNOKEY");
                    bDirty = true;
					this.IsValid = false;	
					this.IsLoaded = false;
					bNotifyParent = true;
				}
				
				// Assign the value
				if (IsEmptyValue(value))
				{
					this._categoryBudgetLinkBaseData.SetNull("EXPNOKEY");
					this._categoryBudgetLinkBaseData.EXPNOKEY = NullDefault.IntDefault;
                }
				else
				{
					this._categoryBudgetLinkBaseData.SetNotNull("EXPNOKEY");
					this._categoryBudgetLinkBaseData.EXPNOKEY = value;
				}

				if (bNotifyParent) 
					NotifyParent();

                if (bDirty)
                	InternalOnPropertyChanged("EXPNOKEY", this._categoryBudgetLinkBaseData.EXPNOKEY);
                
			}
		}
		#endregion ExpenditureNumberKey Property

//---------------------------------------
// SourceAllocation
//---------------------------------------
		#region SourceAllocation Read-Only Property
        /// <summary>
		/// Gets and sets  the SourceAllocation property.
		/// Associated database column SRCALLCKEY.
        /// If the SRCALLCKEY property has been assigned a default value, any 
        /// access of this property will have the same as the side effect.
        /// This is because this property may become loaded in the load operation.
        /// </summary>
		/// <value>The SourceAllocation property value </value>
		#region SourceAllocation Property Declaration
		public virtual IAllocation SourceAllocation
		#endregion	
		{    
			get 
			{
				//if no key value request the forward reference component	via get
				if (this.CanAutoLoad("SRCALLCKEY"))
					this.LoadByKey();
               
                Result oResult = null;
                IComponent oComponent = null;
                
                if (this._categoryBudgetLinkBaseData.SRCALLCKEY == NullDefault.IntDefault)
                {
                    this._categoryBudgetLinkBaseData.SRCALLCKEY = 1;
                    this._categoryBudgetLinkBaseData.SetNotNull("SRCALLCKEY");
                }
					
				oResult = this.GetChild( "Welririx.Budgeting.Allocation", "SourceAllocation", ref oComponent, true);
			    if (oResult[0].Code == ResultCode.REQUEST_ACCEPTED)
			    {
                    ((IAllocationBase)oComponent).AllocationKey = this._categoryBudgetLinkBaseData.SRCALLCKEY;
                }
                else if (oComponent != null)
				{        
					// Assign the forward reference component values to the reference keys
					this._categoryBudgetLinkBaseData.SRCALLCKEY = ((IAllocationBase)oComponent).AllocationKey;

                    this.InternalOnPropertyChanged("SRCALLCKEY", this._categoryBudgetLinkBaseData.SRCALLCKEY);
				}
                return (IAllocation)oComponent ;
			}
			set 
			{
                if (this.CanAutoLoad("SRCALLCKEY"))
					this.LoadByKey();
                
                bool bDirty = false;
                
                if ( value == null && this._categoryBudgetLinkBaseData.SRCALLCKEY != NullDefault.IntDefault ||
					 value != null && this._categoryBudgetLinkBaseData.SRCALLCKEY != ((IAllocationBase)value).AllocationKey )
				{	// Set the DIRTY Flag
					this._categoryBudgetLinkBaseData.SetDirty("SRCALLCKEY");
					bDirty = true;                    
                }

                if (value == null || ((IAllocationBase)value).AllocationKey == 0 )
				{ 
					this.RemoveChild("Welririx.Budgeting.Allocation", "SourceAllocation");
                    this._categoryBudgetLinkBaseData.SRCALLCKEY = 1;
                }
				else
				{                    
                    this.SetChild("Welririx.Budgeting.Allocation", "SourceAllocation", (IComponent)value);
					// Assign the HardReference Components values to the reference keys
					this._categoryBudgetLinkBaseData.SRCALLCKEY = ((IAllocationBase)value).AllocationKey;
				}
                this._categoryBudgetLinkBaseData.SetNotNull("SRCALLCKEY");
                
                
                if (bDirty)
                {                    
                    // Fire On Property Changed Event
					// This event should always follow the setting of the Dirty flag 
                    this.InternalOnPropertyChanged("SRCALLCKEY", this._categoryBudgetLinkBaseData.SRCALLCKEY);
                }                
			}
		
		}
		#endregion

		#region UnderlyingDataStore Property
		/// <summary>
		/// UnderlyingDataStore 
		/// </summary>
		#region UnderlyingDataStore Property Declaration
        [ ClientVisibility( ClientVisibility.VisibilityLevel.Public ) ]
        public override IComponentData UnderlyingDataStore
		#endregion    
		{
			get
			{
				return _categoryBudgetLinkBaseData;
			}
		}
		#endregion UnderlyingDataStore Property

		#endregion CategoryBudgetLinkBase Properties

		#region CategoryBudgetLinkBase Methods (16) 

        #region SystemLicense
        /// <summary>
        /// Returns the system license
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "Budgeting";
            }
        }
        #endregion

		#region CheckAllRequired
		protected override Result CheckAllRequired()
		{
			Result oResults = Welririx.Core.Result.Success;
			Result oResult = Welririx.Core.Result.Success;

			oResults = base.CheckAllRequired();
			if( IsNull("EXPNOKEY") && (this.ComponentStatus != ComponentProcessStatus.Deleting) )
				oResults = oResults.Add(new Result(1485005, ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired", "ExpenditureNumberKey", "CategoryBudgetLink") ));

			return oResults;
		}
		#endregion

		#region CheckChildrenInDatabase
		protected override Result CheckChildrenInDatabase()
		{
 			Result rslt			= Welririx.Core.Result.Success;
			Result childResult	= Welririx.Core.Result.Success;

			// Call global child component checks
			rslt				= base.CheckChildrenInDatabase();
			
			if( Allocation != null )
			{
				childResult = Allocation.CheckInDatabase();
				if(!childResult.IsSuccess)
				{
					rslt = rslt.Add( new Result(1485001, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", "Allocation")));	
					rslt = rslt.Add( childResult );
				}
				else if( (IsDirty("ALLOCKEY") || this.ComponentStatus == ComponentProcessStatus.Inserting) &&
					!((IComponent)Allocation).IsEffective  &&  ((IReadOnlyComponent)Allocation).IsLoaded )
					rslt = rslt.Add( new Result(2029, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", "Allocation" ))); 
				else // User intends to update this reference component's pointer key.  Validate the value
					Allocation = Allocation;
			}

			if( BudgetDefinition != null )
			{
				childResult = BudgetDefinition.CheckInDatabase();
				if(!childResult.IsSuccess)
				{
					rslt = rslt.Add( new Result(1485003, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", "BudgetDefinition")));	
					rslt = rslt.Add( childResult );
				}
				else if( (IsDirty("BGTDFNKEY") || this.ComponentStatus == ComponentProcessStatus.Inserting) &&
					!((IComponent)BudgetDefinition).IsEffective  &&  ((IReadOnlyComponent)BudgetDefinition).IsLoaded )
					rslt = rslt.Add( new Result(2029, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", "BudgetDefinition" ))); 
				else // User intends to update this reference component's pointer key.  Validate the value
					BudgetDefinition = BudgetDefinition;
			}

			if( BudgetNumber != null )
			{
				childResult = BudgetNumber.CheckInDatabase();
				if(!childResult.IsSuccess)
				{
					rslt = rslt.Add( new Result(1485004, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", "BudgetNumber")));	
					rslt = rslt.Add( childResult );
				}
				else if( (IsDirty("BGTNO") || this.ComponentStatus == ComponentProcessStatus.Inserting) &&
					!((IComponent)BudgetNumber).IsEffective  &&  ((IReadOnlyComponent)BudgetNumber).IsLoaded )
					rslt = rslt.Add( new Result(2029, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", "BudgetNumber" ))); 
				else // User intends to update this reference component's pointer key.  Validate the value
					BudgetNumber = BudgetNumber;
			}

			if( SourceAllocation != null )
			{
				childResult = SourceAllocation.CheckInDatabase();
				if(!childResult.IsSuccess)
				{
					rslt = rslt.Add( new Result(1485007, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", "SourceAllocation")));	
					rslt = rslt.Add( childResult );
				}
				else if( (IsDirty("SRCALLCKEY") || this.ComponentStatus == ComponentProcessStatus.Inserting) &&
					!((IComponent)SourceAllocation).IsEffective  &&  ((IReadOnlyComponent)SourceAllocation).IsLoaded )
					rslt = rslt.Add( new Result(2029, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", "SourceAllocation" ))); 
				else // User intends to update this reference component's pointer key.  Validate the value
					SourceAllocation = SourceAllocation;
			}

			return rslt;
		}
		#endregion

		#region GetDataValue
		/// <summary>
		/// Returns the value of the specified attribute(s).
		/// </summary>
		/// <param name="name">One attribute name.</param>
		#region GetDataValue Method Declaration
		public override object GetDataValue( string name)
		#endregion
		{
       		object	returnValue = null;
			
			switch( name.ToUpper() )
			{
				case "ADDBY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
			
                    returnValue = this._categoryBudgetLinkBaseData.ADDBY;
					break;
			
				case "ADDDTTM":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
			
                    returnValue = this._categoryBudgetLinkBaseData.ADDDTTM;
					break;
			
				case "ALLOCKEY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
			
                    returnValue = this._categoryBudgetLinkBaseData.ALLOCKEY;
					break;
			
				case "BGTDFNKEY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
			
                    returnValue = this._categoryBudgetLinkBaseData.BGTDFNKEY;
					break;
			
				case "BGTNO":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
			
                    returnValue = this._categoryBudgetLinkBaseData.BGTNO;
					break;
			
				case "EXPNOKEY":
			
                    returnValue = this._categoryBudgetLinkBaseData.EXPNOKEY;
					break;
			
				case "MODBY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
			
                    returnValue = this._categoryBudgetLinkBaseData.MODBY;
					break;
			
				case "MODDTTM":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
			
                    returnValue = this._categoryBudgetLinkBaseData.MODDTTM;
					break;
			
				case "SRCALLCKEY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
			
                    returnValue = this._categoryBudgetLinkBaseData.SRCALLCKEY;
					break;
			
				default:

					returnValue  = base.GetDataValue(name);
					break;
			}
			return returnValue;
		}
		#endregion

		#region GetFKRelationships
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result	result			= Result.Success;
            CRelation  relation;

            if (!oFKRelationships.ContainsKey("FK_BGTEXPNO_ALLOCKEY1"))
            {
                relation = new CRelation();
                relation.Name = "FK_BGTEXPNO_ALLOCKEY";
                relation.FromProdFamAndTable = "Budgeting.CATBGTLINK";
                relation.FromKey = "ALLOCKEY";
                relation.ToProdFamAndTable = "Budgeting.BGTALLOC";
                relation.ToKey = "ALLOCKEY";
                relation.CommonID = "CategoryBudgets";
                oFKRelationships.Add("FK_BGTEXPNO_ALLOCKEY1", relation );
            }
            if (!oFKRelationships.ContainsKey("FK_BGTEXPNO_BGTDFNKEY1"))
            {
                relation = new CRelation();
                relation.Name = "FK_BGTEXPNO_BGTDFNKEY";
                relation.FromProdFamAndTable = "Budgeting.CATBGTLINK";
                relation.FromKey = "BGTDFNKEY";
                relation.ToProdFamAndTable = "Budgeting.BGTDEFN";
                relation.ToKey = "BGTDFNKEY";
                relation.CommonID = "CategoryBudgets";
                oFKRelationships.Add("FK_BGTEXPNO_BGTDFNKEY1", relation );
            }
            if (!oFKRelationships.ContainsKey("FK_BGTEXPNO_BGTNO1"))
            {
                relation = new CRelation();
                relation.Name = "FK_BGTEXPNO_BGTNO";
                relation.FromProdFamAndTable = "Budgeting.CATBGTLINK";
                relation.FromKey = "BGTNO";
                relation.ToProdFamAndTable = "Resources.BUDGETNUMBER";
                relation.ToKey = "BUDGETNUMBERKEY";
                relation.CommonID = "ExpenditureBudget";
                oFKRelationships.Add("FK_BGTEXPNO_BGTNO1", relation );
            }
            if (!oFKRelationships.ContainsKey("FK_BGTEXPNO_SRCALLCKEY1"))
            {
                relation = new CRelation();
                relation.Name = "FK_BGTEXPNO_SRCALLCKEY";
                relation.FromProdFamAndTable = "Budgeting.CATBGTLINK";
                relation.FromKey = "SRCALLCKEY";
                relation.ToProdFamAndTable = "Budgeting.BGTALLOC";
                relation.ToKey = "ALLOCKEY";
                relation.CommonID = "ExpenditureBudget";
                oFKRelationships.Add("FK_BGTEXPNO_SRCALLCKEY1", relation );
            }

			return result;
		}
		#endregion

        #region GetSchemaTable
        /// <summary>
        /// Gets the SchemaTable for this Component. This method returns the shared SchemaTable.
        /// </summary>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            SchemaColumn schemaColumn;

            #region Schema Definition
            if (m_SchemaTable == null)
            {
                // Serialize read/write access to the shared member m_SchemaTable
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "CATBGTLINK";
                        oTable.Owner = "Budgeting";
                        oTable.CommonID = "CategoryBudgetLink";
                        oTable.ProductFamily = "Budgeting";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.Budgeting.CategoryBudgetLink";
                        oTable.TableType = TableType.System;
                        schemaColumn = new SchemaColumn();
            schemaColumn.Name = "ADDBY";
            schemaColumn.CommonID = "AddedBy";
            schemaColumn.DataType = "V";
            schemaColumn.ParentObject = oTable;
            schemaColumn.Length= 30;
            schemaColumn.UseSearchOrder = 0;
            schemaColumn.ShowSearchOrder = 0;
            schemaColumn.DefaultValue = "";
            schemaColumn.HasCheckConstraint = false;
            oTable.Columns.Add("ADDBY", schemaColumn);

            schemaColumn = new SchemaColumn();
            schemaColumn.Name = "ADDDTTM";
            schemaColumn.CommonID = "AddedDateTime";
            schemaColumn.DataType = "T";
            schemaColumn.ParentObject = oTable;
            schemaColumn.Length= 0;
            schemaColumn.UseSearchOrder = 0;
            schemaColumn.ShowSearchOrder = 0;
            schemaColumn.DefaultValue = "GETDATE()";
            schemaColumn.HasCheckConstraint = false;
            oTable.Columns.Add("ADDDTTM", schemaColumn);

            schemaColumn = new SchemaColumn();
            schemaColumn.Name = "ALLOCKEY";
            schemaColumn.CommonID = "Allocation";
            schemaColumn.DataType = "I";
            schemaColumn.ParentObject = oTable;
            schemaColumn.Length= 0;
            schemaColumn.UseSearchOrder = 0;
            schemaColumn.ShowSearchOrder = 0;
            schemaColumn.DefaultValue = "1";
            schemaColumn.HasCheckConstraint = false;
            schemaColumn.FKey = "Budgeting.BGTALLOC";
            schemaColumn.FKeyAsCommonID = "Budgeting.Allocation";
            schemaColumn.FKeyColName = "ALLOCKEY";
            oTable.Columns.Add("ALLOCKEY", schemaColumn);

            schemaColumn = new SchemaColumn();
            schemaColumn.Name = "BGTDFNKEY";
            schemaColumn.CommonID = "BudgetDefinition";
            schemaColumn.DataType = "I";
            schemaColumn.ParentObject = oTable;
            schemaColumn.Length= 0;
            schemaColumn.UseSearchOrder = 0;
            schemaColumn.ShowSearchOrder = 0;
            schemaColumn.DefaultValue = "1";
            schemaColumn.HasCheckConstraint = false;
            schemaColumn.FKey = "Budgeting.BGTDEFN";
            schemaColumn.FKeyAsCommonID = "Budgeting.Budget";
            schemaColumn.FKeyColName = "BGTDFNKEY";
            oTable.Columns.Add("BGTDFNKEY", schemaColumn);

            schemaColumn = new SchemaColumn();
            schemaColumn.Name = "BGTNO";
            schemaColumn.CommonID = "BudgetNumber";
            schemaColumn.DataType = "I";
            schemaColumn.ParentObject = oTable;
            schemaColumn.Length= 0;
            schemaColumn.UseSearchOrder = 0;
            schemaColumn.ShowSearchOrder = 0;
            schemaColumn.DefaultValue = "1";
            schemaColumn.HasCheckConstraint = false;
            schemaColumn.FKey = "Resources.BUDGETNUMBER";
            schemaColumn.FKeyAsCommonID = "Resources.BudgetNumber";
            schemaColumn.FKeyColName = "BUDGETNUMBERKEY";
            oTable.Columns.Add("BGTNO", schemaColumn);

            schemaColumn = new SchemaColumn();
            schemaColumn.Name = "EXPNOKEY";
            schemaColumn.CommonID = "ExpenditureNumberKey";
            schemaColumn.DataType = "I";
            schemaColumn.ParentObject = oTable;
            schemaColumn.Length= 0;
            schemaColumn.UseSearchOrder = 0;
            schemaColumn.ShowSearchOrder = 0;
            schemaColumn.DefaultValue = "";
            schemaColumn.HasCheckConstraint = false;
            schemaColumn.Key = "PRIMARY";
            schemaColumn.RefTable = "ZEQ_CATBGTLINK";
            oTable.PrimaryKeyColl.Add("EXPNOKEY");
            oTable.Columns.Add("EXPNOKEY", schemaColumn);

            schemaColumn = new SchemaColumn();
            schemaColumn.Name = "MODBY";
            schemaColumn.CommonID = "LastModifiedBy";
            schemaColumn.DataType = "V";
            schemaColumn.ParentObject = oTable;
            schemaColumn.Length= 30;
            schemaColumn.UseSearchOrder = 0;
            schemaColumn.ShowSearchOrder = 0;
            schemaColumn.DefaultValue = "";
            schemaColumn.HasCheckConstraint = false;
            oTable.Columns.Add("MODBY", schemaColumn);

            schemaColumn = new SchemaColumn();
            schemaColumn.Name = "MODDTTM";
            schemaColumn.CommonID = "LastModifiedDateTime";
            schemaColumn.DataType = "T";
            schemaColumn.ParentObject = oTable;
            schemaColumn.Length= 0;
            schemaColumn.UseSearchOrder = 0;
            schemaColumn.ShowSearchOrder = 0;
            schemaColumn.DefaultValue = "";
            schemaColumn.HasCheckConstraint = false;
            oTable.Columns.Add("MODDTTM", schemaColumn);

            schemaColumn = new SchemaColumn();
            schemaColumn.Name = "SRCALLCKEY";
            schemaColumn.CommonID = "SourceAllocation";
            schemaColumn.DataType = "I";
            schemaColumn.ParentObject = oTable;
            schemaColumn.Length= 0;
            schemaColumn.UseSearchOrder = 0;
            schemaColumn.ShowSearchOrder = 0;
            schemaColumn.DefaultValue = "1";
            schemaColumn.HasCheckConstraint = false;
            schemaColumn.FKey = "Budgeting.BGTALLOC";
            schemaColumn.FKeyAsCommonID = "Budgeting.Allocation";
            schemaColumn.FKeyColName = "ALLOCKEY";
            oTable.Columns.Add("SRCALLCKEY", schemaColumn);

                        m_SchemaTable = oTable;
                    }
                }   // lock (m_SchemaTableSync)
            }   // if (m_SchemaTable == null)
            #endregion   // Schema Definition
            #region Return Schema Definition
            oTable = m_SchemaTable;
            #endregion   // Return Schema Definition

            return (result);
        }
        #endregion

		#region GetTableNameOfChildCollection

		#region GetTableNameOfChildCollection
		/// <summary>
        /// Gets the name of table of child collection.
		///</summary>
		///<param name="sFKCommonID">The FK common ID of the child collection. </param>
		#region GetTableNameOfChildCollection Method Declaration
		public static string GetTableNameOfChildCollection( string sFKCommonID )
		#endregion
		{
			return null;
		}
		#endregion
		#endregion
		#region GetTheSchemaTable
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;

			// get the primary schema table definition, which 
			// is shared by all instances of this component 
			result = GetSchemaTable(out oTable);
			
			if( result.IsSuccess) 
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}
		#endregion

		#region SetDataValue
		/// <summary>
		/// Sets the value of the specified attribute(s).
		///</summary>
		///<param name="name">One attribute name.</param>
		///<param name="value">New attribute value. </param>
		#region SetDataValue Method Declaration
		public override Result SetDataValue( string name, object value )
		#endregion
		{
			Result	result = Result.Success;

			switch( name.ToUpper() )
			{
				case "ADDBY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
			
					if( value is System.String )
					{
                        if ((string)value != this._categoryBudgetLinkBaseData.ADDBY)
                        {
                            this._categoryBudgetLinkBaseData.SetDirty("ADDBY");
                            this._categoryBudgetLinkBaseData.ADDBY = (string)value;
                            this.InternalOnPropertyChanged("ADDBY", this._categoryBudgetLinkBaseData.ADDBY);
                        }
						if(IsEmptyValue(value))
						{
							this._categoryBudgetLinkBaseData.SetNull("ADDBY");
						}
						else
						{
							this._categoryBudgetLinkBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String",Convert.ToString(value)));
					}
					break;
			
				case "ADDDTTM":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
			
					if( value is System.DateTime )
					{
                        if ((DateTime)value != this._categoryBudgetLinkBaseData.ADDDTTM)
                        {
                            this._categoryBudgetLinkBaseData.SetDirty("ADDDTTM");
                            this._categoryBudgetLinkBaseData.ADDDTTM = (DateTime)value;
                            this.InternalOnPropertyChanged("ADDDTTM", this._categoryBudgetLinkBaseData.ADDDTTM);
                        }
						if(IsEmptyValue(value))
						{
							this._categoryBudgetLinkBaseData.SetNull("ADDDTTM");
						}
						else
						{
							this._categoryBudgetLinkBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime",Convert.ToString(value)));
					}
					break;
			
				case "ALLOCKEY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
			
					if( value is System.Int32 )
					{
                        if ((int)value != this._categoryBudgetLinkBaseData.ALLOCKEY)
                        {
                            this._categoryBudgetLinkBaseData.SetDirty("ALLOCKEY");
                            this._categoryBudgetLinkBaseData.ALLOCKEY = (int)value;
                            this.InternalOnPropertyChanged("ALLOCKEY", this._categoryBudgetLinkBaseData.ALLOCKEY);
                        }
						if(IsEmptyValue(value))
						{
							this._categoryBudgetLinkBaseData.SetNull("ALLOCKEY");
						}
						else
						{
							this._categoryBudgetLinkBaseData.SetNotNull("ALLOCKEY");
						}
					}
					else
					{
						result = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32",Convert.ToString(value)));
					}
					break;
			
				case "BGTDFNKEY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
			
					if( value is System.Int32 )
					{
                        if ((int)value != this._categoryBudgetLinkBaseData.BGTDFNKEY)
                        {
                            this._categoryBudgetLinkBaseData.SetDirty("BGTDFNKEY");
                            this._categoryBudgetLinkBaseData.BGTDFNKEY = (int)value;
                            this.InternalOnPropertyChanged("BGTDFNKEY", this._categoryBudgetLinkBaseData.BGTDFNKEY);
                        }
						if(IsEmptyValue(value))
						{
							this._categoryBudgetLinkBaseData.SetNull("BGTDFNKEY");
						}
						else
						{
							this._categoryBudgetLinkBaseData.SetNotNull("BGTDFNKEY");
						}
					}
					else
					{
						result = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32",Convert.ToString(value)));
					}
					break;
			
				case "BGTNO":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
			
					if( value is System.Int32 )
					{
                        if ((int)value != this._categoryBudgetLinkBaseData.BGTNO)
                        {
                            this._categoryBudgetLinkBaseData.SetDirty("BGTNO");
                            this._categoryBudgetLinkBaseData.BGTNO = (int)value;
                            this.InternalOnPropertyChanged("BGTNO", this._categoryBudgetLinkBaseData.BGTNO);
                        }
						if(IsEmptyValue(value))
						{
							this._categoryBudgetLinkBaseData.SetNull("BGTNO");
						}
						else
						{
							this._categoryBudgetLinkBaseData.SetNotNull("BGTNO");
						}
					}
					else
					{
						result = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32",Convert.ToString(value)));
					}
					break;
			
				case "EXPNOKEY":
					if( value is System.Int32 )
					{
                        if ((int)value != this._categoryBudgetLinkBaseData.EXPNOKEY)
                        {
                            this._categoryBudgetLinkBaseData.SetDirty("EXPNOKEY");
                            this.IsValid = false;	
                            this.IsLoaded = false;
                            this._categoryBudgetLinkBaseData.EXPNOKEY = (int)value;
                            NotifyParent();
                            this.InternalOnPropertyChanged("EXPNOKEY", this._categoryBudgetLinkBaseData.EXPNOKEY);
                        }
						if(IsEmptyValue(value))
						{
							this._categoryBudgetLinkBaseData.SetNull("EXPNOKEY");
						}
						else
						{
							this._categoryBudgetLinkBaseData.SetNotNull("EXPNOKEY");
						}
					}
					else
					{
						result = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32",Convert.ToString(value)));
					}
					break;
			
				case "MODBY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
			
					if( value is System.String )
					{
                        if ((string)value != this._categoryBudgetLinkBaseData.MODBY)
                        {
                            this._categoryBudgetLinkBaseData.SetDirty("MODBY");
                            this._categoryBudgetLinkBaseData.MODBY = (string)value;
                            this.InternalOnPropertyChanged("MODBY", this._categoryBudgetLinkBaseData.MODBY);
                        }
						if(IsEmptyValue(value))
						{
							this._categoryBudgetLinkBaseData.SetNull("MODBY");
						}
						else
						{
							this._categoryBudgetLinkBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String",Convert.ToString(value)));
					}
					break;
			
				case "MODDTTM":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
			
					if( value is System.DateTime )
					{
                        if ((DateTime)value != this._categoryBudgetLinkBaseData.MODDTTM)
                        {
                            this._categoryBudgetLinkBaseData.SetDirty("MODDTTM");
                            this._categoryBudgetLinkBaseData.MODDTTM = (DateTime)value;
                            this.InternalOnPropertyChanged("MODDTTM", this._categoryBudgetLinkBaseData.MODDTTM);
                        }
						if(IsEmptyValue(value))
						{
							this._categoryBudgetLinkBaseData.SetNull("MODDTTM");
						}
						else
						{
							this._categoryBudgetLinkBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime",Convert.ToString(value)));
					}
					break;
			
				case "SRCALLCKEY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
			
					if( value is System.Int32 )
					{
                        if ((int)value != this._categoryBudgetLinkBaseData.SRCALLCKEY)
                        {
                            this._categoryBudgetLinkBaseData.SetDirty("SRCALLCKEY");
                            this._categoryBudgetLinkBaseData.SRCALLCKEY = (int)value;
                            this.InternalOnPropertyChanged("SRCALLCKEY", this._categoryBudgetLinkBaseData.SRCALLCKEY);
                        }
						if(IsEmptyValue(value))
						{
							this._categoryBudgetLinkBaseData.SetNull("SRCALLCKEY");
						}
						else
						{
							this._categoryBudgetLinkBaseData.SetNotNull("SRCALLCKEY");
						}
					}
					else
					{
						result = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32",Convert.ToString(value)));
					}
					break;
			
				default:

					result  = base.SetDataValue(name, value);
					break;
			}
			return result;
		}
		#endregion

		#region SetDefaultValues
		/// <summary>
		/// This function is called when a new component is 
		///	instantiated to make sure the component is 
		///	initialized.
		/// </summary>
		public override void SetDefaultValues()
		{
            this._categoryBudgetLinkBaseData.ADDBY = NullDefault.StringDefault;
            this._categoryBudgetLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._categoryBudgetLinkBaseData.ALLOCKEY = NullDefault.IntDefault;
            this._categoryBudgetLinkBaseData.BGTDFNKEY = NullDefault.IntDefault;
            this._categoryBudgetLinkBaseData.BGTNO = NullDefault.IntDefault;
            this._categoryBudgetLinkBaseData.EXPNOKEY = NullDefault.IntDefault;
            this._categoryBudgetLinkBaseData.MODBY = NullDefault.StringDefault;
            this._categoryBudgetLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
            this._categoryBudgetLinkBaseData.SRCALLCKEY = NullDefault.IntDefault;
            base.SetDefaultValues();
		}
		#endregion
		#endregion CategoryBudgetLinkBase Methods 
    
    #region CategoryBudgetLinkBaseData Component Data class
    /// <summary>
    /// CategoryBudgetLinkBaseData class definition
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class CategoryBudgetLinkBaseData : ComponentData< CategoryBudgetLinkBaseData >
    {
		#region CategoryBudgetLinkBaseData Variables Declarations
        public string ADDBY;
        public DateTime ADDDTTM;
        public int ALLOCKEY;
        public int BGTDFNKEY;
        public int BGTNO;
        public int EXPNOKEY;
        public string MODBY;
        public DateTime MODDTTM;
        public int SRCALLCKEY;
        
		#endregion CategoryBudgetLinkBaseData Variables Declarations

        #region CategoryBudgetLinkBaseData Constructor (1 of 1)
        /// <summary>
        /// Constructor initializes the array count, which should be number of column attributes
        /// </summary>
		#region CategoryBudgetLinkBaseData Constructor Declaration
        public CategoryBudgetLinkBaseData()
            : base(9)
		#endregion CategoryBudgetLinkBaseData Constructor Declaration
        {
        }
        #endregion CategoryBudgetLinkBaseData Constructor (1 of 1)

        #region CategoryBudgetLinkBaseData GetAttributeIndex
        /// <summary>
		/// Abstract function used to return the array index that is mapped 
		/// to the attribute given byt the parameter.  This method should be
		/// overridden in all concrete implementations of these classes.
        /// </summary>
        /// <param name="name">name of the attribute</param>
		#region CategoryBudgetLinkBaseData.GetAttributeIndex Method declaration
		public override int GetColumnIndex( string name )
		#endregion CategoryBudgetLinkBaseData.GetAttributeIndex Method declaration
		{
			int index = -1;

			switch( name.ToUpper() )
			{

				case "ADDBY":
					index = 0;
					break;

				case "ADDDTTM":
					index = 1;
					break;

				case "ALLOCKEY":
					index = 2;
					break;

				case "BGTDFNKEY":
					index = 3;
					break;

				case "BGTNO":
					index = 4;
					break;

				case "EXPNOKEY":
					index = 5;
					break;

				case "MODBY":
					index = 6;
					break;

				case "MODDTTM":
					index = 7;
					break;

				case "SRCALLCKEY":
					index = 8;
					break;

			}
			return index;
		}
        #endregion CategoryBudgetLinkBaseData.GetAttributeIndex
			  
        #region CategoryBudgetLinkBaseData Copy->From->To Strongly Typed
        /// <summary>
        /// Expects CategoryBudgetLinkBaseData  type data
        /// </summary>
        /// <param name="from">Strongly typed CategoryBudgetLinkBaseData DataStore object</param>
        /// <param name="to">Strongly typed CategoryBudgetLinkBaseData DataStore object</param>
		#region CategoryBudgetLinkBaseData.Copy(CategoryBudgetLinkBaseData->From->To) Method Declaration
		protected override void Copy( CategoryBudgetLinkBaseData from, CategoryBudgetLinkBaseData to)
		#endregion CategoryBudgetLinkBaseData Copy->From->To Method
		{
            to.ADDBY = from.ADDBY;
            to.ADDDTTM = from.ADDDTTM;
            to.ALLOCKEY = from.ALLOCKEY;
            to.BGTDFNKEY = from.BGTDFNKEY;
            to.BGTNO = from.BGTNO;
            to.EXPNOKEY = from.EXPNOKEY;
            to.MODBY = from.MODBY;
            to.MODDTTM = from.MODDTTM;
            to.SRCALLCKEY = from.SRCALLCKEY;
            
        }
       #endregion CategoryBudgetLinkBaseData Copy->From->To Method
       
    }
    #endregion CategoryBudgetLinkBaseData Class
	}

    #endregion CategoryBudgetLinkBase Abstract Class
}
