/*
 * Holds one purchase record: buyer, purchase system, status, receipt and transaction data, package
 * details and price. The full constructor only forwards its arguments to Update, so construction
 * and later edits share the same assignment rules. Update acts as a partial patch. Each nullable
 * or reference argument is copied only when it is non-null, so one call can change any subset of
 * fields and leave the others as they are.
 */
using System.ComponentModel.DataAnnotations;
using Sellerix.Purchases.Global.Common.Enums;
using JetBrains.Annotations;

namespace Sellerix.Purchases.DAL.Models
{
    public class Purchase
    {
        [Key]
        public long Id { get; set; }
        public long UserId { get; set; }
        public short PurchaseSystem { get; set; }
        public PurchaseStatusType Status { get; set; }
        public string Receipt { get; set; }
        /// <summary>
        /// The length limits on this property and on PackageInfo and Price apply only where these
        /// annotations are enforced, such as validation or schema generation. Update itself does
        /// not check or trim lengths.
        /// </summary>
        [MaxLength(512)]
        public string TransactionId { get; set; }
        public string Response { get; set; }
        public string PackageId { get; set; }
        [MaxLength(4096)]
        public string PackageInfo { get; set; }
        public float HardPrice { get; set; }
        [MaxLength(64)][CanBeNull]
        public string Price { get; set; }
        public int Created { get; set; }

        public Purchase()
        {
        }

        /// <summary>
        /// String arguments passed as null leave their properties null, because Update skips them
        /// and nothing else assigns them.
        /// </summary>
        public Purchase(long userId, short purchaseSystem, PurchaseStatusType status, string receipt, string transactionId, string response, string packageId, string packageInfo, float hardPrice, [CanBeNull] string price, int created): this()
        {
            Update(userId, purchaseSystem, status, receipt, transactionId, response, packageId, packageInfo, hardPrice, price, created);
        }

        /// <summary>
        /// Worked example: on a stored purchase, Update(status: s, response: r) assigns only Status
        /// and Response, and the other nine properties keep their values. Because null means
        /// "keep", no string property can be reset to null through this method. Value-type fields
        /// such as HardPrice do accept 0 as a real value.
        /// </summary>
        public void Update(long? userId = null, short? purchaseSystem = null, PurchaseStatusType? status = null, [CanBeNull] string receipt = null, [CanBeNull] string transactionId = null, [CanBeNull] string response = null, [CanBeNull] string packageId = null, [CanBeNull] string packageInfo = null, float? hardPrice = null, [CanBeNull] string price = null, int? created = null)
        {
            if (userId.HasValue)
            {
                UserId = userId.Value;
            }
            if (purchaseSystem.HasValue)
            {
                PurchaseSystem = purchaseSystem.Value;
            }
            if (status.HasValue)
            {
                Status = status.Value;
            }
            if (receipt != null)
            {
                Receipt = receipt;
            }
            if (transactionId != null)
            {
                TransactionId = transactionId;
            }
            if (response != null)
            {
                Response = response;
            }
            if (packageId != null)
            {
                PackageId = packageId;
            }
            if (packageInfo != null)
            {
                PackageInfo = packageInfo;
            }
            if (hardPrice.HasValue)
            {
                HardPrice = hardPrice.Value;
            }
            if (price != null)
            {
                Price = price;
            }
            if (created.HasValue)
            {
                Created = created.Value;
            }
        }
    }
}
