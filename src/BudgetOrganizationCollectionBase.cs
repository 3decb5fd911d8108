using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Security;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.Budgeting
{
	#region Documentation
	/// <summary>This class is used to create, edit, delete, and find collections of budget organizations.</summary>
	#endregion
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren SolveNex Rev 8.4.0.0", "8.4.0.0")]
  public class BudgetOrganizationCollectionBase : ComponentCollection, IBudgetOrganizationCollectionBase
  {

    #region Attributes

    private BudgetOrganizationBase.BudgetOrganizationBaseData _budgetOrganizationBaseData = new BudgetOrganizationBase.BudgetOrganizationBaseData();
  
    #endregion

    #region Constructors

    #region Documentation
		/// <summary>Initializes a new instance of the BudgetOrganizationCollectionBase class.</summary>
		#endregion
    public BudgetOrganizationCollectionBase() : base()
    {
      m_sTableName = "BGTORG";
      this.KeyColumns.Add( new DBRef( m_sTableName , "ORGKEY" ) );
      ParentLinkages.Add( new DBParentLinkage("BGTDFNKEY" , "BGTDFNKEY", "BGTDEFN"));
      ParentLinkages.Add( new DBParentLinkage("PARENTKEY" , "ORGKEY", "BGTORG"));

      SetDefaultValues();
    }

    #region Documentation
		/// <summary>Initializes a new instance of the BudgetOrganizationCollectionBase class by deserializing the data in the info parameter.</summary>
		#endregion
    public BudgetOrganizationCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
    {
      m_sTableName = "BGTORG";
      this.KeyColumns.Add( new DBRef( m_sTableName , "ORGKEY" ) );
      ParentLinkages.Add( new DBParentLinkage("BGTDFNKEY" , "BGTDFNKEY", "BGTDEFN"));
      ParentLinkages.Add( new DBParentLinkage("PARENTKEY" , "ORGKEY", "BGTORG"));

      SetDefaultValues();
    }

    #endregion

    #region Properties
			#region Documentation
			/// <summary>
      /// The moniker for a BudgetOrganization.
			/// </summary>
			#endregion
	
		protected override string ChildMoniker
		{
			[System.Diagnostics.DebuggerStepThrough()]
			get
			{
        return "Welririx.Budgeting.BudgetOrganization";
			}
		}
		#region Documentation
		/// <summary>
    /// The budget definition key.
		/// </summary>
		#endregion
		public virtual int BudgetDefinition
		{
      [System.Diagnostics.DebuggerStepThrough()]
      get
      {
        if(CanAutoLoad("BGTDFNKEY"))
        {
          LoadByKey();
        }
        
        return _budgetOrganizationBaseData.BGTDFNKEY;
      }
      [System.Diagnostics.DebuggerStepThrough()]
      set
      {
        if(CanAutoLoad("BGTDFNKEY"))
        {
          LoadByKey();
        }
        bool changed = false;
        
        if( _budgetOrganizationBaseData.BGTDFNKEY != value )
        {
          _budgetOrganizationBaseData.SetDirty("BGTDFNKEY");
          changed = true;
        }
				if( Component.IsEmptyValue(value) )
				{
					_budgetOrganizationBaseData.SetNull("BGTDFNKEY");
					_budgetOrganizationBaseData.BGTDFNKEY = NullDefault.IntDefault;
				}
				else
				{
					_budgetOrganizationBaseData.SetNotNull( "BGTDFNKEY" );
					_budgetOrganizationBaseData.BGTDFNKEY = value;
				}

        if (changed == true)
        { 
          InternalOnPropertyChanged("BGTDFNKEY", _budgetOrganizationBaseData.BGTDFNKEY);
        }
      }
    }
	
		#region Documentation
		/// <summary>
    /// The organizational heirarchy key.
		/// </summary>
		#endregion
		public virtual int OrganizationHeirarchyKey
		{
      [System.Diagnostics.DebuggerStepThrough()]
      get
      {
        
        return _budgetOrganizationBaseData.ORGKEY;
      }
      [System.Diagnostics.DebuggerStepThrough()]
      set
      {
        bool bNotify = false;
        bool bPropChanged = false;
        if( _budgetOrganizationBaseData.ORGKEY != value )
        {
          _budgetOrganizationBaseData.SetDirty( "ORGKEY" );
          bPropChanged = true;
          IsValid = false;
          IsLoaded = false;

          bNotify = true;
        }
				if( Component.IsEmptyValue(value) )
				{
					_budgetOrganizationBaseData.SetNull("ORGKEY");
					_budgetOrganizationBaseData.ORGKEY = NullDefault.IntDefault;
				}
				else
				{
					_budgetOrganizationBaseData.SetNotNull( "ORGKEY" );
					_budgetOrganizationBaseData.ORGKEY = value;
				}

        if ( true == bNotify )
        { NotifyParent(); }

        if (true == bPropChanged)
        {
          InternalOnPropertyChanged("ORGKEY", _budgetOrganizationBaseData.ORGKEY);
        }
      }
    }
	
		#region Documentation
		/// <summary>
    /// The parent organization.
		/// </summary>
		#endregion
		public virtual int ParentOrganization
		{
      [System.Diagnostics.DebuggerStepThrough()]
      get
      {
        if(CanAutoLoad("PARENTKEY"))
        {
          LoadByKey();
        }
        
        return _budgetOrganizationBaseData.PARENTKEY;
      }
      [System.Diagnostics.DebuggerStepThrough()]
      set
      {
        if(CanAutoLoad("PARENTKEY"))
        {
          LoadByKey();
        }
        bool changed = false;
        
        if( _budgetOrganizationBaseData.PARENTKEY != value )
        {
          _budgetOrganizationBaseData.SetDirty("PARENTKEY");
          changed = true;
        }
				if( Component.IsEmptyValue(value) )
				{
					_budgetOrganizationBaseData.SetNull("PARENTKEY");
					_budgetOrganizationBaseData.PARENTKEY = NullDefault.IntDefault;
				}
				else
				{
					_budgetOrganizationBaseData.SetNotNull( "PARENTKEY" );
					_budgetOrganizationBaseData.PARENTKEY = value;
				}

        if (changed == true)
        { 
          InternalOnPropertyChanged("PARENTKEY", _budgetOrganizationBaseData.PARENTKEY);
        }
      }
    }

    public override string SystemLicense
    {
      get { return "Budgeting"; }
    }
  
  
    [ClientVisibility( ClientVisibility.VisibilityLevel.Advanced )]
    public override IComponentData UnderlyingDataStore
    {
      get { return _budgetOrganizationBaseData; }
    }

    public override object GetDataValue(string name)
    {
      object theValue = null;
      switch(name.ToUpper() )
      {
        
        case "BGTDFNKEY":

          if(CanAutoLoad(name))
          {
            LoadByKey();
          }
          theValue = _budgetOrganizationBaseData.BGTDFNKEY;
          break;

        case "ORGKEY":

          theValue = _budgetOrganizationBaseData.ORGKEY;
          break;

        case "PARENTKEY":

          if(CanAutoLoad(name))
          {
            LoadByKey();
          }
          theValue = _budgetOrganizationBaseData.PARENTKEY;
          break;
          
        default:
          theValue = base.GetDataValue(name);
          break;
      }
      return theValue;
    }

    #region Documentation
    /// <summary>
    /// Static method that returns a schema table
    /// </summary>
    /// <param name="oTable">The SchemaTable to be returned.</param>
    /// <returns>A result indicating the success of the operation.</returns>
    #endregion
    public static Result GetSchemaTable(out SchemaTable oTable)
    {      
      return BudgetOrganizationBase.GetSchemaTable(out oTable);
    }

    #region Documentation
		/// <summary>
    /// This method returns the schema table.
		/// </summary>
    /// <param name="oTable">The schema table being returned.</param>
		#endregion
    [System.Diagnostics.DebuggerStepThrough()]
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      oTable = null;
      return BudgetOrganizationBase.GetSchemaTable(out oTable);
    }

    public override Result SetDataValue(string name, object value)
    {
      Result lastResult = Result.Success;

      switch( name.ToUpper() )
      {
        
        case "BGTDFNKEY":
          if(CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is int)
          {
						if ((int)value != _budgetOrganizationBaseData.BGTDFNKEY)
						{
							_budgetOrganizationBaseData.SetDirty("BGTDFNKEY");
							_budgetOrganizationBaseData.BGTDFNKEY = (int)value;
							InternalOnPropertyChanged("BGTDFNKEY", _budgetOrganizationBaseData.BGTDFNKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_budgetOrganizationBaseData.SetNull("BGTDFNKEY");
						}
						else
						{
							_budgetOrganizationBaseData.SetNotNull("BGTDFNKEY");
            }
          }
          else
					{
            lastResult += new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error,
												  this.LoadLocalString("Component_ErrorInvalidValue", name, 
												  "System.Int32",
												  Convert.ToString(value)));
          }
          break;

        case "ORGKEY":

          if (value is int)
          {
						if ((int)value != _budgetOrganizationBaseData.ORGKEY)
						{
							_budgetOrganizationBaseData.SetDirty("ORGKEY");
							IsValid = false;
							IsLoaded = false;
							_budgetOrganizationBaseData.ORGKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("ORGKEY", _budgetOrganizationBaseData.ORGKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_budgetOrganizationBaseData.SetNull("ORGKEY");
						}
						else
						{
							_budgetOrganizationBaseData.SetNotNull("ORGKEY");
            }
          }
          else
					{
            lastResult += new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error,
												  this.LoadLocalString("Component_ErrorInvalidValue", name, 
												  "System.Int32",
												  Convert.ToString(value)));
          }
          break;

        case "PARENTKEY":
          if(CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is int)
          {
						if ((int)value != _budgetOrganizationBaseData.PARENTKEY)
						{
							_budgetOrganizationBaseData.SetDirty("PARENTKEY");
							_budgetOrganizationBaseData.PARENTKEY = (int)value;
							InternalOnPropertyChanged("PARENTKEY", _budgetOrganizationBaseData.PARENTKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_budgetOrganizationBaseData.SetNull("PARENTKEY");
						}
						else
						{
							_budgetOrganizationBaseData.SetNotNull("PARENTKEY");
            }
          }
          else
					{
            lastResult += new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error,
												  this.LoadLocalString("Component_ErrorInvalidValue", name, 
												  "System.Int32",
												  Convert.ToString(value)));
          }
          break;
          
        default:
          lastResult += base.SetDataValue(name, value);
          break;
      }

      return lastResult;
    }

    #endregion

    #region Methods

    #region Documentation
		/// <summary>
    /// This method assigns the default column values for the component.
		/// </summary>
		#endregion
    [System.Diagnostics.DebuggerStepThrough()]
    public override void SetDefaultValues()
    {

      _budgetOrganizationBaseData.ADDBY = NullDefault.StringDefault;
      _budgetOrganizationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _budgetOrganizationBaseData.BGTDFNKEY = NullDefault.IntDefault;
      _budgetOrganizationBaseData.MODBY = NullDefault.StringDefault;
      _budgetOrganizationBaseData.MODDTTM = NullDefault.DateTimeDefault;
      _budgetOrganizationBaseData.ORGDESC = NullDefault.StringDefault;
      _budgetOrganizationBaseData.ORGID = NullDefault.StringDefault;
      _budgetOrganizationBaseData.ORGKEY = NullDefault.IntDefault;
      _budgetOrganizationBaseData.PARENTKEY = NullDefault.IntDefault;

      base.SetDefaultValues();
    }
    #endregion
  }
}
