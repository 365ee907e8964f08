/*
 * Holds one key/value setting row. The key is a byte that the caller assigns, because the database
 * does not generate it, and the value is an optional string. Construction and later edits both go
 * through Update, which never overwrites with null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using JetBrains.Annotations;

namespace Sellerix.Purchases.DAL.Models
{
    public class CustomSetting
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public byte Key { get; set; }
        [CanBeNull]
        public string Value { get; set; }

        public CustomSetting()
        {
        }

        /// <summary>
        /// Leaves Value at its default of null until Update is given a non-null string.
        /// </summary>
        public CustomSetting(byte key)
        {
            Key = key;
        }

        public CustomSetting(byte key, [CanBeNull] string value): this(key)
        {
            Update(value);
        }

        /// <summary>
        /// A null argument, including the default call Update(), keeps the current Value, so this
        /// method cannot clear Value back to null.
        /// </summary>
        public void Update([CanBeNull] string value = null)
        {
            if (value != null)
            {
                Value = value;
            }
        }
    }
}
