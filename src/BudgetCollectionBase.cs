using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using System.Xml.Serialization;
using Welririx.Core.Data;
//***********************************************************
/// <summary> 
/// Declaration file for the BudgetCollectionBase collection base class.
/// This project defines the O-R layer for the BudgetCollection.Budget Entity.
/// </summary>
//**********************************************************
namespace Welririx.Budgeting
{
    // Class BudgetCollectionBase
	[GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public class BudgetCollectionBase : ComponentCollection, IBudgetCollectionBase
	{
		 private BudgetBase.BudgetBaseData _budgetBaseData = new global::Welririx.Budgeting.BudgetBase.BudgetBaseData();

		/// <summary>
		/// Constructor method for the BudgetCollectionBase class.
		/// </summary>
        public BudgetCollectionBase() 
        {
            m_sTableName = "BGTDEFN";
            KeyColumns.Add(new DBRef(m_sTableName, "BGTDFNKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "BGTID"));

            SetDefaultValues();
		}
		
			
		/// <summary>
		/// Constructor method for the BudgetCollectionBase class that
		/// takes serialization data and a streaming context.
		/// </summary>
		public BudgetCollectionBase(SerializationInfo info, StreamingContext context) 
            : base(info, context) 
		{         
			m_sTableName = "BGTDEFN";
			KeyColumns.Add(new DBRef(m_sTableName, "BGTDFNKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "BGTID"));

			SetDefaultValues();
		}
		
		
		#region Properties
		
		/// <summary>
		///  Gets the ChildMoniker.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.Budgeting.Budget";
			}
		}
		/// <summary>
		/// Sets or gets the 'BudgetDefinitionKey' value.
		/// </summary>
		public virtual int BudgetDefinitionKey
        {
			get { return _budgetBaseData.BGTDFNKEY; }
            set 
            {
                bool parentNotify = false;
                bool internalPropNotify = false;

                if (_budgetBaseData.BGTDFNKEY != value)
                {
                    // Change the data
                    _budgetBaseData.SetDirty("BGTDFNKEY");
                    internalPropNotify = true;

                    // Property changed, so we are no longer Valid and not Loaded.
                    IsValid = false;
                    IsLoaded = false;

                    // Only notify the parent if the data has actually been changed
                    parentNotify = true;
                }

				// Nulls aren't allowed for this - revert to the default if they are set
				if (Component.IsEmptyValue(value))
				{
					// Set the data to null and ignore what the user has requested
					_budgetBaseData.SetNull("BGTDFNKEY");
					
					// Initialise the backing store to a valid value for Welririx.Core.Business.NullDefault.IntDefault
					_budgetBaseData.BGTDFNKEY = NullDefault.IntDefault;
				}
				else
				{
					_budgetBaseData.SetNotNull("BGTDFNKEY");

					_budgetBaseData.BGTDFNKEY = value;
				}

                // Notify the parent component that the data has been changed.
                if (parentNotify)
                    NotifyParent();
                
                // Notify all that 'BudgetDefinitionKey' property has changed.
                if (internalPropNotify)
                    InternalOnPropertyChanged("BGTDFNKEY",_budgetBaseData.BGTDFNKEY);
            }
        }
		/// <summary>
		/// Gets the 'SystemLicense' value.
		/// </summary>
		public override string SystemLicense
        {
			get { return "Budgeting"; }
        }


		
		#endregion
		
		#region Public Methods		
		/// <summary>
		/// Gets the UnderlyingDataStore
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
		public override IComponentData UnderlyingDataStore
		{
			get 
			{ 
				return _budgetBaseData; 
			} 
		}

		/// <summary>
		/// Gets the value of a paramterised data element.
		/// </summary>
		/// <param name="name">The name of the data element.</param>		
		/// <returns>
		/// The value of the data element.
		/// </returns>
		public override object GetDataValue(string name)
		{
			object value = null;
				
			switch (name.ToUpper())
			{
				case "BGTDFNKEY":
					value = _budgetBaseData.BGTDFNKEY;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}
			
			return value;
		}

		/// <summary>
		/// Gets the schema defition for the Business Component.
		/// </summary>
		/// <param name="oTable">The schema table.</param>
		/// <returns>
		/// Returns a Welririx.Core.Result object; if an error occurs the returned Result 
		/// will countain details, for successful calls the result returned will be 
		/// Welririx.Core.Result.Success.
		/// </returns>
		public static Result GetSchemaTable(out global::Welririx.Core.Data.SchemaTable oTable)
        {
			return BudgetBase.GetSchemaTable(out oTable);
        }


		/// <summary>
		/// Gets the schema defition for the Business Component.
		/// </summary>
		/// <param name="oTable">The schema table.</param>
		/// <returns>
		/// Returns a Welririx.Core.Result object; if an error occurs the returned Result 
		/// will countain details, for successful calls the result returned will be 
		/// Welririx.Core.Result.Success.
		/// </returns>
        protected override Result GetTheSchemaTable(out global::Welririx.Core.Data.SchemaTable oTable)
        {
            oTable = null;
            return BudgetBase.GetSchemaTable(out oTable);
        }

        
		
		/// <summary>
		/// Sets the value of a paramterised data element.
		/// </summary>
		/// <param name="name">The name of the data element.</param>		
		/// <param name="value">The value of the data element.</param>
		/// <returns>
		/// Returns a Welririx.Core.Result object; if an error occurs the returned Result 
		/// will countain details, else the result returned will be 
		/// Welririx.Core.Result.Success.
		/// </returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "BGTDFNKEY":
				{
					if (value is int)
					{
						// Only set the data if it is different
						if ((int)value != _budgetBaseData.BGTDFNKEY)
						{
							// Change the data
							_budgetBaseData.SetDirty("BGTDFNKEY");
                    
							// Property changed, so we are no longer Valid and not Loaded.
							IsValid = false;
							IsLoaded = false;

							_budgetBaseData.BGTDFNKEY = (int)value; 

							// Only notify the parent if the data has actually been changed
							NotifyParent();

							// Notify those that 'BudgetDefinitionKey' property has changed.
							InternalOnPropertyChanged("BGTDFNKEY", _budgetBaseData.BGTDFNKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_budgetBaseData.SetNull("BGTDFNKEY");
						}
						else
						{
							_budgetBaseData.SetNotNull("BGTDFNKEY");
						}
					}
					else
					{
						result = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, 
							ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32",Convert.ToString(value)));
					}
					break;
				}
				default:
						result = base.SetDataValue(name, value);
					break;
				}

			return result;
		} 
		/// <summary>
		/// Sets the default values of the component - this is implemented from
		/// IComponent.
		/// </summary>
		public override void SetDefaultValues()
		{
				
			_budgetBaseData.ADDBY = NullDefault.StringDefault;
			_budgetBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_budgetBaseData.BGTDESC = NullDefault.StringDefault;
			_budgetBaseData.BGTDFNKEY = NullDefault.IntDefault;
			_budgetBaseData.BGTID = NullDefault.StringDefault;
			_budgetBaseData.COMMENTS = NullDefault.StringDefault;
			_budgetBaseData.ENDDT = NullDefault.DateTimeDefault;
			_budgetBaseData.MODBY = NullDefault.StringDefault;
			_budgetBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_budgetBaseData.STARTDT = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		#endregion
    }
	
	#region BudgetCollection
	/// <summary>
	/// The high-level implementation of the BudgetCollection class.
	/// </summary>
	[Serializable]
	public class BudgetCollection : BudgetCollectionBase, IBudgetCollection
	{
		/// <summary>
		/// Constructor method for the BudgetCollection class.
		/// </summary>
		public BudgetCollection() {}
			
		/// <summary>
		/// Constructor method for the BudgetCollection class that
		/// takes serialization data and a streaming context.
		/// </summary>
		public BudgetCollection(SerializationInfo info, StreamingContext context) 
            : base(info, context) 
		{
		}
	}
	#endregion
}
