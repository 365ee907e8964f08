/*
 * Links a user to a purchase through a composite key of UserId (order 0) and PurchaseId (order 1).
 * The caller supplies both key parts, because the database does not generate them. The Purchase
 * navigation resolves through PurchaseId. Construction sets the key first and then applies
 * ExpiredAt and the optional Purchase through Update.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using JetBrains.Annotations;

namespace Sellerix.Purchases.DAL.Models
{
    public class SubsriptionPurchase
    {
        [Key][Column(Order = 0)][DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long UserId { get; set; }
        [Key][Column(Order = 1)][DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long PurchaseId { get; set; }
        public int ExpiredAt { get; set; }
        [ForeignKey(nameof(PurchaseId))]
        public virtual Purchase Purchase { get; set; }

        public SubsriptionPurchase()
        {
        }

        public SubsriptionPurchase(long userId, long purchaseId)
        {
            UserId = userId;
            PurchaseId = purchaseId;
        }

        /// <summary>
        /// PurchaseId comes only from the purchaseId argument. The key is not read from the passed
        /// Purchase, even when one is given.
        /// </summary>
        public SubsriptionPurchase(long userId, long purchaseId, int expiredAt, [CanBeNull] Purchase purchase = null) : this(userId, purchaseId)
        {
            Update(expiredAt, purchase);
        }

        /// <summary>
        /// A null expiredAt or purchase keeps the current value. Passing 0 for expiredAt does set
        /// ExpiredAt to 0.
        /// </summary>
        public void Update(int? expiredAt = null, [CanBeNull] Purchase purchase = null)
        {
            if (expiredAt.HasValue)
            {
                ExpiredAt = expiredAt.Value;
            }
            if (purchase != null)
            {
                Purchase = purchase;
            }
        }
    }
}
