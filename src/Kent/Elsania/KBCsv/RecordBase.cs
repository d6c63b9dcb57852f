using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;

namespace Kent.Elsania.KBCsv
{
    /// <summary>
    /// CSV记录的基类, 保存一行中的各个值
    /// </summary>
    [Serializable]
    public abstract class RecordBase
    {
        /// <summary>
        /// Appended after every value by ToString, including the last one.
        /// </summary>
        public const char ValueSeparator = '•';

        private IList<string> _values;

        protected RecordBase()
        {
            _values = new List<string>();
        }

        protected RecordBase(string[] values)
            : this(values, false)
        {
        }

        protected RecordBase(string[] values, bool readOnly)
        {
            if (values == null)
            {
                throw new ArgumentNullException("values");
            }

            // Copies the array, so later changes to the caller's array do not reach the record.
            _values = new List<string>(values);

            if (readOnly)
            {
                // Once wrapped, the indexer setter throws NotSupportedException.
                _values = new ReadOnlyCollection<string>(_values);
            }
        }

        public string this[int index]
        {
            get { return _values[index]; }
            set { _values[index] = value; }
        }

        public IList<string> Values
        {
            get { return _values; }
        }

        public string GetValueOrNull(int index)
        {
            // Returns null for any index outside the list, including negative ones, instead of
            // throwing.
            return _values.ElementAtOrDefault(index);
        }

        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(obj, this))
            {
                return true;
            }

            RecordBase other = obj as RecordBase;

            if (other == null)
            {
                return false;
            }

            if (_values.Count != other._values.Count)
            {
                return false;
            }

            for (int i = 0; i < _values.Count; i++)
            {
                if (_values[i] != other._values[i])
                {
                    return false;
                }
            }

            return true;
        }

        public override int GetHashCode()
        {
            int hash = 17;

            for (int i = 0; i < _values.Count; i++)
            {
                // The sum ignores value order and wraps on overflow; equal records still get equal
                // hashes.
                hash += _values[i] == null ? 0 : _values[i].GetHashCode();
            }

            return hash;
        }

        public sealed override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            foreach (string value in _values)
            {
                // Two values "a" and "b" give "a•b•"; an empty record gives an empty string.
                sb.Append(value).Append(ValueSeparator);
            }

            return sb.ToString();
        }
    }
}
