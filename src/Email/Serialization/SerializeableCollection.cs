/*
 * Holds string key/value pairs in a dictionary so that mail header and parameter collections can
 * be serialized. They are filled from a NameValueCollection or a StringDictionary, then copied
 * back into either type.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;

namespace Mellelix.CommonUtilities.Email.Serialization
{
    [Serializable()]
    public class SerializeableCollection
    {
        // Serializable collection
        private IDictionary<string, string> Collection = new Dictionary<string, string>();

        /// <summary>
        /// Leaves the dictionary empty.
        /// </summary>
        public SerializeableCollection()
        {
        }
        #region Constructors
        public SerializeableCollection(NameValueCollection coll)
        {
            foreach (string key in coll.Keys)
            {
                // For a key with several values, the indexer gives them as one comma-joined
                // string, for example "x,y".
                this.Collection.Add(key, coll[key]);
            }
        }

        public SerializeableCollection(StringDictionary coll)
        {
            foreach (string key in coll.Keys)
            {
                this.Collection.Add(key, coll[key]);
            }
        }
        #endregion

        #region Methods
        public void CopyTo(NameValueCollection scol)
        {
            foreach (string key in this.Collection.Keys)
            {
                // Add appends to a key that already exists rather than replacing it.
                scol.Add(key, this.Collection[key]);
            }
        }

        public void CopyTo(StringDictionary scol)
        {
            foreach (string key in this.Collection.Keys)
            {
                // A key that is already there is overwritten; Add would throw on a duplicate key.
                if (scol.ContainsKey(key))
                {
                    scol[key] = this.Collection[key];
                }
                else
                {
                    scol.Add(key, this.Collection[key]);
                }
            }
        }
        #endregion

    }
}
