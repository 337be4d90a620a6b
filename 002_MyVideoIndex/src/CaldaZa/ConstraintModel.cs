/*
 * Holds the settings of one constraint: default values, lower and upper bounds, text length
 * limits, patterns, required flags and code-list references, each in its own property. Most values
 * appear in pairs, a plain one and one suffixed 2, each stored and read on its own. Every property
 * is nullable except ConstraintID, so a new instance starts with 0 there and null everywhere else.
 * Each setter stores the new value only when it differs from the current one under C#'s !=
 * operator. The two code-list id setters also reset their linked object property to null, so the
 * id should be set before the object when both are assigned.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;


using CaldaZa;
namespace CaldaZa {
    /// <summary>
    /// Has only fields and properties, with no constructor, validation or change notification; any
    /// combination of values, including a minimum above its maximum, is stored as given.
    /// </summary>
    public class Constraint {


        /// //////////////////////////////////////////////////////////////////////////
        // Properties

        #region Fields
		private int constraintID;
		
		/// <summary>
		/// Plain int, so an unset instance reports 0 rather than null.
		/// </summary>
		public int ConstraintID { 
			get { return this.constraintID; } 
			
			
			// Every setter in this class follows the same guard. Since there is no event or flag
			// afterwards, skipping the assignment only matters where != calls two different values
			// equal, as shown for dates and decimals below.
			set { 
				if (value!=this.constraintID) { 
					this.constraintID = value;

				}
			} 
		}
		
		/// <summary>
		/// For Nullable&lt;int&gt;, the lifted != treats null and null as equal and null and any
		/// number as different, so setting null over 5 stores null.
		/// </summary>
		private System.Nullable<int> usageCounter;
		
		public System.Nullable<int> UsageCounter { 
			get { return this.usageCounter; } 
			
			
			set { 
				if (value!=this.usageCounter) { 
					this.usageCounter = value;

				}
			} 
		}
		
		/// <summary>
		/// String != compares contents, not references, so assigning an equal string built
		/// elsewhere keeps the instance already held.
		/// </summary>
		private string defaultTextValue;
		
		public string DefaultTextValue { 
			get { return this.defaultTextValue; } 
			
			
			set { 
				if (value!=this.defaultTextValue) { 
					this.defaultTextValue = value;

				}
			} 
		}
		
		/// <summary>
		/// DateTime equality compares ticks only and ignores Kind. If a Local value is stored and a
		/// Utc value with the same ticks is assigned, the guard skips it and the stored value keeps
		/// its Local Kind. This holds for every DateTime? property here.
		/// </summary>
		private System.Nullable<System.DateTime> defaultDateValue;
		
		public System.Nullable<System.DateTime> DefaultDateValue { 
			get { return this.defaultDateValue; } 
			
			
			set { 
				if (value!=this.defaultDateValue) { 
					this.defaultDateValue = value;

				}
			} 
		}
		
		/// <summary>
		/// The suffix-2 properties are independent fields. No code here copies, compares or syncs
		/// them with their unsuffixed partners.
		/// </summary>
		private System.Nullable<System.DateTime> defaultDateValue2;
		
		public System.Nullable<System.DateTime> DefaultDateValue2 { 
			get { return this.defaultDateValue2; } 
			
			
			set { 
				if (value!=this.defaultDateValue2) { 
					this.defaultDateValue2 = value;

				}
			} 
		}
		
		private System.Nullable<System.DateTime> defaultTimeValue;
		
		public System.Nullable<System.DateTime> DefaultTimeValue { 
			get { return this.defaultTimeValue; } 
			
			
			set { 
				if (value!=this.defaultTimeValue) { 
					this.defaultTimeValue = value;

				}
			} 
		}
		
		private System.Nullable<System.DateTime> defaultTimeValue2;
		
		public System.Nullable<System.DateTime> DefaultTimeValue2 { 
			get { return this.defaultTimeValue2; } 
			
			
			set { 
				if (value!=this.defaultTimeValue2) { 
					this.defaultTimeValue2 = value;

				}
			} 
		}
		
		private System.Nullable<int> defaultIntValue;
		
		public System.Nullable<int> DefaultIntValue { 
			get { return this.defaultIntValue; } 
			
			
			set { 
				if (value!=this.defaultIntValue) { 
					this.defaultIntValue = value;

				}
			} 
		}
		
		private System.Nullable<int> defaultIntValue2;
		
		public System.Nullable<int> DefaultIntValue2 { 
			get { return this.defaultIntValue2; } 
			
			
			set { 
				if (value!=this.defaultIntValue2) { 
					this.defaultIntValue2 = value;

				}
			} 
		}
		
		/// <summary>
		/// Decimal equality ignores scale. With 1.0m stored, assigning 1.00m is seen as equal and
		/// skipped, so the getter still returns 1.0m with one decimal digit. The same applies to
		/// every decimal? property.
		/// </summary>
		private System.Nullable<decimal> defaultRealValue;
		
		public System.Nullable<decimal> DefaultRealValue { 
			get { return this.defaultRealValue; } 
			
			
			set { 
				if (value!=this.defaultRealValue) { 
					this.defaultRealValue = value;

				}
			} 
		}
		
		private System.Nullable<decimal> defaultRealValue2;
		
		public System.Nullable<decimal> DefaultRealValue2 { 
			get { return this.defaultRealValue2; } 
			
			
			set { 
				if (value!=this.defaultRealValue2) { 
					this.defaultRealValue2 = value;

				}
			} 
		}
		
		private System.Nullable<decimal> defaultMoneyValue;
		
		public System.Nullable<decimal> DefaultMoneyValue { 
			get { return this.defaultMoneyValue; } 
			
			
			set { 
				if (value!=this.defaultMoneyValue) { 
					this.defaultMoneyValue = value;

				}
			} 
		}
		
		private System.Nullable<decimal> defaultMoneyValue2;
		
		public System.Nullable<decimal> DefaultMoneyValue2 { 
			get { return this.defaultMoneyValue2; } 
			
			
			set { 
				if (value!=this.defaultMoneyValue2) { 
					this.defaultMoneyValue2 = value;

				}
			} 
		}
		
		/// <summary>
		/// Short caps the stored length at 32767. The class does not check that the value is
		/// non-negative or no larger than MaxTextLength.
		/// </summary>
		private System.Nullable<short> minTextLength;
		
		public System.Nullable<short> MinTextLength { 
			get { return this.minTextLength; } 
			
			
			set { 
				if (value!=this.minTextLength) { 
					this.minTextLength = value;

				}
			} 
		}
		
		private System.Nullable<short> maxTextLength;
		
		public System.Nullable<short> MaxTextLength { 
			get { return this.maxTextLength; } 
			
			
			set { 
				if (value!=this.maxTextLength) { 
					this.maxTextLength = value;

				}
			} 
		}
		
		/// <summary>
		/// Stored as text only. Nothing here compiles or checks the pattern, so an invalid
		/// expression is kept as is.
		/// </summary>
		private string regExContentPattern;
		
		public string RegExContentPattern { 
			get { return this.regExContentPattern; } 
			
			
			set { 
				if (value!=this.regExContentPattern) { 
					this.regExContentPattern = value;

				}
			} 
		}
		
		private string userFriendlyPatternDesc;
		
		public string UserFriendlyPatternDesc { 
			get { return this.userFriendlyPatternDesc; } 
			
			
			set { 
				if (value!=this.userFriendlyPatternDesc) { 
					this.userFriendlyPatternDesc = value;

				}
			} 
		}
		
		private string maskPattern;
		
		public string MaskPattern { 
			get { return this.maskPattern; } 
			
			
			set { 
				if (value!=this.maskPattern) { 
					this.maskPattern = value;

				}
			} 
		}
		
		/// <summary>
		/// The bounds are stored separately. Either may be null, and the class does not order them,
		/// so MinIntValue 10 with MaxIntValue 5 is kept unchanged.
		/// </summary>
		private System.Nullable<int> minIntValue;
		
		public System.Nullable<int> MinIntValue { 
			get { return this.minIntValue; } 
			
			
			set { 
				if (value!=this.minIntValue) { 
					this.minIntValue = value;

				}
			} 
		}
		
		private System.Nullable<int> maxIntValue;
		
		public System.Nullable<int> MaxIntValue { 
			get { return this.maxIntValue; } 
			
			
			set { 
				if (value!=this.maxIntValue) { 
					this.maxIntValue = value;

				}
			} 
		}
		
		private System.Nullable<int> minIntValue2;
		
		public System.Nullable<int> MinIntValue2 { 
			get { return this.minIntValue2; } 
			
			
			set { 
				if (value!=this.minIntValue2) { 
					this.minIntValue2 = value;

				}
			} 
		}
		
		private System.Nullable<int> maxIntValue2;
		
		public System.Nullable<int> MaxIntValue2 { 
			get { return this.maxIntValue2; } 
			
			
			set { 
				if (value!=this.maxIntValue2) { 
					this.maxIntValue2 = value;

				}
			} 
		}
		
		private System.Nullable<decimal> minRealValue;
		
		public System.Nullable<decimal> MinRealValue { 
			get { return this.minRealValue; } 
			
			
			set { 
				if (value!=this.minRealValue) { 
					this.minRealValue = value;

				}
			} 
		}
		
		private System.Nullable<decimal> maxRealValue;
		
		public System.Nullable<decimal> MaxRealValue { 
			get { return this.maxRealValue; } 
			
			
			set { 
				if (value!=this.maxRealValue) { 
					this.maxRealValue = value;

				}
			} 
		}
		
		private System.Nullable<decimal> minRealValue2;
		
		public System.Nullable<decimal> MinRealValue2 { 
			get { return this.minRealValue2; } 
			
			
			set { 
				if (value!=this.minRealValue2) { 
					this.minRealValue2 = value;

				}
			} 
		}
		
		private System.Nullable<decimal> maxRealValue2;
		
		public System.Nullable<decimal> MaxRealValue2 { 
			get { return this.maxRealValue2; } 
			
			
			set { 
				if (value!=this.maxRealValue2) { 
					this.maxRealValue2 = value;

				}
			} 
		}
		
		/// <summary>
		/// A byte, so the value is limited to 0–255. Assigning a larger int needs an explicit cast,
		/// which wraps or throws depending on the checked context.
		/// </summary>
		private System.Nullable<byte> decimalPlaces;
		
		public System.Nullable<byte> DecimalPlaces { 
			get { return this.decimalPlaces; } 
			
			
			set { 
				if (value!=this.decimalPlaces) { 
					this.decimalPlaces = value;

				}
			} 
		}
		
		private System.Nullable<byte> decimalPlaces2;
		
		public System.Nullable<byte> DecimalPlaces2 { 
			get { return this.decimalPlaces2; } 
			
			
			set { 
				if (value!=this.decimalPlaces2) { 
					this.decimalPlaces2 = value;

				}
			} 
		}
		
		private System.Nullable<System.DateTime> minDateValue;
		
		public System.Nullable<System.DateTime> MinDateValue { 
			get { return this.minDateValue; } 
			
			
			set { 
				if (value!=this.minDateValue) { 
					this.minDateValue = value;

				}
			} 
		}
		
		private System.Nullable<System.DateTime> maxDateValue;
		
		public System.Nullable<System.DateTime> MaxDateValue { 
			get { return this.maxDateValue; } 
			
			
			set { 
				if (value!=this.maxDateValue) { 
					this.maxDateValue = value;

				}
			} 
		}
		
		private System.Nullable<System.DateTime> minDateValue2;
		
		public System.Nullable<System.DateTime> MinDateValue2 { 
			get { return this.minDateValue2; } 
			
			
			set { 
				if (value!=this.minDateValue2) { 
					this.minDateValue2 = value;

				}
			} 
		}
		
		private System.Nullable<System.DateTime> maxDateValue2;
		
		public System.Nullable<System.DateTime> MaxDateValue2 { 
			get { return this.maxDateValue2; } 
			
			
			set { 
				if (value!=this.maxDateValue2) { 
					this.maxDateValue2 = value;

				}
			} 
		}
		
		private System.Nullable<System.DateTime> minTimeValue;
		
		public System.Nullable<System.DateTime> MinTimeValue { 
			get { return this.minTimeValue; } 
			
			
			set { 
				if (value!=this.minTimeValue) { 
					this.minTimeValue = value;

				}
			} 
		}
		
		private System.Nullable<System.DateTime> maxTimeValue;
		
		public System.Nullable<System.DateTime> MaxTimeValue { 
			get { return this.maxTimeValue; } 
			
			
			set { 
				if (value!=this.maxTimeValue) { 
					this.maxTimeValue = value;

				}
			} 
		}
		
		private System.Nullable<System.DateTime> minTimeValue2;
		
		public System.Nullable<System.DateTime> MinTimeValue2 { 
			get { return this.minTimeValue2; } 
			
			
			set { 
				if (value!=this.minTimeValue2) { 
					this.minTimeValue2 = value;

				}
			} 
		}
		
		private System.Nullable<System.DateTime> maxTimeValue2;
		
		public System.Nullable<System.DateTime> MaxTimeValue2 { 
			get { return this.maxTimeValue2; } 
			
			
			set { 
				if (value!=this.maxTimeValue2) { 
					this.maxTimeValue2 = value;

				}
			} 
		}
		
		private System.Nullable<decimal> minMoneyValue;
		
		public System.Nullable<decimal> MinMoneyValue { 
			get { return this.minMoneyValue; } 
			
			
			set { 
				if (value!=this.minMoneyValue) { 
					this.minMoneyValue = value;

				}
			} 
		}
		
		private System.Nullable<decimal> maxMoneyValue;
		
		public System.Nullable<decimal> MaxMoneyValue { 
			get { return this.maxMoneyValue; } 
			
			
			set { 
				if (value!=this.maxMoneyValue) { 
					this.maxMoneyValue = value;

				}
			} 
		}
		
		private System.Nullable<decimal> minMoneyValue2;
		
		public System.Nullable<decimal> MinMoneyValue2 { 
			get { return this.minMoneyValue2; } 
			
			
			set { 
				if (value!=this.minMoneyValue2) { 
					this.minMoneyValue2 = value;

				}
			} 
		}
		
		private System.Nullable<decimal> maxMoneyValue2;
		
		public System.Nullable<decimal> MaxMoneyValue2 { 
			get { return this.maxMoneyValue2; } 
			
			
			set { 
				if (value!=this.maxMoneyValue2) { 
					this.maxMoneyValue2 = value;

				}
			} 
		}
		
		/// <summary>
		/// Paired with the CodeListNumeric object property below. A change here discards that
		/// object.
		/// </summary>
		private System.Nullable<short> codeListNumericFID;
		
		public System.Nullable<short> CodeListNumericFID { 
			get { return this.codeListNumericFID; } 
			
			
			set { 
				if (value!=this.codeListNumericFID) { 
					this.codeListNumericFID = value;




                    // Goes through the virtual property, so an override of CodeListNumeric's
                    // setter also runs. The reset happens only when the id actually changes.
                    // Re-assigning the same id, for example 3 over 3, keeps the linked object.
                    // Setting the object does not update this id in return.
                    this.CodeListNumeric = null;

				}
			} 
		}
		
		/// <summary>
		/// An int, while CodeListNumericFID is a short. Nothing here checks that this value belongs
		/// to the list that id selects.
		/// </summary>
		private System.Nullable<int> defaultCodeListItemNumericFID;
		
		public System.Nullable<int> DefaultCodeListItemNumericFID { 
			get { return this.defaultCodeListItemNumericFID; } 
			
			
			set { 
				if (value!=this.defaultCodeListItemNumericFID) { 
					this.defaultCodeListItemNumericFID = value;

				}
			} 
		}
		
		private System.Nullable<short> clnPresenterControlType;
		
		public System.Nullable<short> CLNPresenterControlType { 
			get { return this.clnPresenterControlType; } 
			
			
			set { 
				if (value!=this.clnPresenterControlType) { 
					this.clnPresenterControlType = value;

				}
			} 
		}
		
		/// <summary>
		/// Works like CodeListNumericFID: a changed value clears CodeListAlfanumeric, and an equal
		/// value leaves it alone.
		/// </summary>
		private System.Nullable<short> codeListAlfanumericFID;
		
		public System.Nullable<short> CodeListAlfanumericFID { 
			get { return this.codeListAlfanumericFID; } 
			
			
			set { 
				if (value!=this.codeListAlfanumericFID) { 
					this.codeListAlfanumericFID = value;




                    // Assigning the object first and then a different id leaves the object null.
                    // Set the id before the object when both change.
                    this.CodeListAlfanumeric = null;

				}
			} 
		}
		
		/// <summary>
		/// Unlike its numeric counterpart this is a string. It is compared by contents and is not
		/// linked to CodeListAlfanumericFID by any code here.
		/// </summary>
		private string defaultCodeListItemAlfanumericFID;
		
		public string DefaultCodeListItemAlfanumericFID { 
			get { return this.defaultCodeListItemAlfanumericFID; } 
			
			
			set { 
				if (value!=this.defaultCodeListItemAlfanumericFID) { 
					this.defaultCodeListItemAlfanumericFID = value;

				}
			} 
		}
		
		private System.Nullable<short> claPresenterControlType;
		
		public System.Nullable<short> CLAPresenterControlType { 
			get { return this.claPresenterControlType; } 
			
			
			set { 
				if (value!=this.claPresenterControlType) { 
					this.claPresenterControlType = value;

				}
			} 
		}
		
		/// <summary>
		/// A nullable bool has three states: true, false and null. Code reading it must decide how
		/// null is treated, because the property itself does not pick a default.
		/// </summary>
		private System.Nullable<bool> requiredYN;
		
		public System.Nullable<bool> RequiredYN { 
			get { return this.requiredYN; } 
			
			
			set { 
				if (value!=this.requiredYN) { 
					this.requiredYN = value;

				}
			} 
		}
		
		private System.Nullable<bool> requiredYN2;
		
		public System.Nullable<bool> RequiredYN2 { 
			get { return this.requiredYN2; } 
			
			
			set { 
				if (value!=this.requiredYN2) { 
					this.requiredYN2 = value;

				}
			} 
		}
		
		/// <summary>
		/// Set through CodeListAlfanumeric below, and cleared to null by the CodeListAlfanumericFID
		/// setter whenever that id changes.
		/// </summary>
		private CodeListAlfanumeric codeListAlfanumeric;
		
		/// <summary>
		/// Virtual, so a subclass can override it; the reset in CodeListAlfanumericFID then calls
		/// the override. The != here uses the type's own operator if it defines one, and reference
		/// comparison otherwise.
		/// </summary>
		public virtual CodeListAlfanumeric CodeListAlfanumeric { 
			get { return this.codeListAlfanumeric; } 
			
			
			set { 
				if (value!=this.codeListAlfanumeric) { 
					this.codeListAlfanumeric = value;

				}
			} 
		}
		
		private CodeListNumeric codeListNumeric;
		
		/// <summary>
		/// Cleared by the CodeListNumericFID setter on any id change. Assigning an object here
		/// leaves CodeListNumericFID untouched, so the two can disagree unless the caller sets
		/// both.
		/// </summary>
		public virtual CodeListNumeric CodeListNumeric { 
			get { return this.codeListNumeric; } 
			
			
			set { 
				if (value!=this.codeListNumeric) { 
					this.codeListNumeric = value;

				}
			} 
		}

        #endregion /// Fields
    }
}
