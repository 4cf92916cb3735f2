/*
 * Looks up a payment type's name by code: GetPaymentDescription clears earlier filters and data,
 * filters on Code and returns Name from the loaded row, or an empty string when nothing loads.
 */
using Talratix.Data;
using Talratix.Data.Core;
using Talratix.Utilities;

namespace Talratix.Business
{
    public class PaymentType : _PaymentType
    {
        public void Clear()
        {
            this.Query.FlushAggregateParameters();
            this.Query.FlushWhereParameters();
            this.FlushData();
        }

        public string GetPaymentDescription(int paymentType)
        {
            Clear();
            Where.Code.Value = paymentType;
            if (Query.Load())
                return Name;
            return string.Empty;    
        }


        public PaymentType()
        {
        }
    }
}
