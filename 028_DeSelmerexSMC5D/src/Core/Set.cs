using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.ComponentModel;

namespace De.Selmerex.SMC5D.Core
{

    /// <summary>
    /// Set of enum values keyed by the hash code of each value; for enums with distinct underlying
    /// values this keeps one entry per value, sorted by that key.
    /// </summary>
    internal class Set<T> : IFormattable, IEnumerable<T>
    {

        /******************************************
         *            Attributes and Constructor
         *****************************************/
        protected Type enumtype;
        /// <summary>
        /// Sorting by key makes enumeration and ToString follow ascending underlying value, not
        /// insertion order.
        /// </summary>
        protected SortedDictionary<int, T> setenums = new SortedDictionary<int, T>();

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="enumitems">array of items of enumtype to be added</param>
        public Set(params T[] enumitems)
        {
            // verify that type T is an enumeration
            if (!typeof(T).IsEnum)
                throw new System.ArgumentException(String.Format("enumtype should be an Enum type but is [{0}]", typeof(T)));
            // save the enum type
            this.enumtype = typeof(T);
            // load initial values if any
            this.Add(enumitems);
        }

        /******************************************
         *            Public Properties
         *****************************************/
        /// <summary>
        /// returns the number of item in the set
        /// </summary>
        public int Count
        {
            get { return this.setenums.Count; }
        }

        /// <summary>
        /// checks that input data is valid
        /// </summary>
        /// <param name="enumitems">array of items to be checked</param>
        protected virtual void CheckEnumParams(params T[] enumitems)
        {
            // Only a null array is rejected; an empty array passes and makes Contains return true.
            if (enumitems == null)
                throw new ArgumentNullException("Param must not be null");
        }

        /// <summary>
        /// returns a copy of all enums in the set
        /// </summary>
        public T[] Enums
        {
            get
            {
                // Returns a new array, so changing it does not alter the set.
                T[] enums = new T[this.setenums.Count];
                this.setenums.Values.CopyTo(enums, 0);
                return enums;
            }
            set
            {
                // The setter replaces the content; a null value throws after the set has already
                // been cleared.
                this.Clear();
                this.Add(value);

            }
        }

        /******************************************
         *            Contains Methods
         *****************************************/
        /// <summary>
        /// returns true if the set contains all the items 
        /// </summary>
        /// <param name="enumitems">array of enums to be checked</param>
        public bool Contains(params T[] enumitems)
        {
            this.CheckEnumParams(enumitems);
            // Starts true so that an empty argument list counts as contained.
            bool contains = true;

            // check if contains all enums
            foreach (T enumitem in enumitems)
                contains = contains &&
                    this.setenums.ContainsKey(enumitem.GetHashCode());
            return contains;
        }

        /// <summary>
        /// returns true if the set contains all items and nothing more
        /// </summary>
        /// <param name="enumitems">array of items to be checked</param>
        public bool ContainsExact(params T[] enumitems)
        {
            // Equal count plus containment means equality only when the arguments hold no
            // duplicates; duplicates inflate Length and give false.
            this.CheckEnumParams(enumitems);
            // they are equal if they both contain each other
            return (enumitems.Length == this.setenums.Count && this.Contains(enumitems));
        }

        /// <summary>
        /// returns true if the set is empty
        /// </summary>
        public bool IsEmpty()
        {
            return this.setenums.Count == 0;
        }


        /******************************************
         *            Add,Remove,Clear Methods
         *****************************************/
        /// <summary>
        /// adds the items in the set
        /// </summary>
        /// <param name="enumitems">array of items to be added</param>
        public void Add(params T[] enumitems)
        {
            this.CheckEnumParams(enumitems);
            // Duplicates are ignored, so adding an existing value leaves the set unchanged.
            foreach (T enumitem in enumitems)
                if (!this.setenums.ContainsKey(enumitem.GetHashCode()))
                    setenums.Add(enumitem.GetHashCode(), enumitem);
        }

        /// <summary>
        /// removes the items from the set
        /// </summary>
        /// <param name="enumitems">array of items to be removed</param>
        public void Remove(params T[] enumitems)
        {
            this.CheckEnumParams(enumitems);
            foreach (T enumitem in enumitems)
                if (this.setenums.ContainsKey(enumitem.GetHashCode()))
                    this.setenums.Remove(enumitem.GetHashCode());
        }

        /// <summary>
        /// complements the set
        /// </summary>
        public void Complement()
        {
            // iterate all items in the enum and check if they are in this set
            foreach (T enumitem in Enum.GetValues(typeof(T)))
                // if item in set, remove it, else add it
                if (this.Contains(enumitem))
                    this.Remove(enumitem);
                else
                    this.Add(enumitem);
        }

        /// <summary>
        /// clears all items in the set
        /// </summary>
        public void Clear()
        {
            this.setenums.Clear();
        }

        /// <summary>
        /// adds all items of the specified enum
        /// </summary>
        public void AddAll()
        {
            // iterate thru the items and add them
            foreach (T enumitem in Enum.GetValues(typeof(T)))
                if ((enumitem.GetType().Equals(typeof(T)))
                    && !this.setenums.ContainsKey(enumitem.GetHashCode()))
                    setenums.Add(enumitem.GetHashCode(), enumitem);
        }

        /******************************************
         *            Set Logic Methods
         *****************************************/
        /// <summary>
        /// returns a set combining with another set
        /// </summary>
        /// <param name="OtherSet">the set to combine</param>
        public Set<T> Join(Set<T> OtherSet)
        {
            // A fresh set is built so neither operand is changed.
            Set<T> joinset = new Set<T>();
            // combine this set and the other, add them to the new set, and return
            joinset.Add(this.Enums);
            joinset.Add(OtherSet.Enums);
            return joinset;
        }

        /// <summary>
        /// returns a set substracted from another
        /// </summary>
        /// <param name="OtherSet">the set to substract</param>
        public Set<T> Minus(Set<T> OtherSet)
        {
            Set<T> resultset = new Set<T>();
            resultset.Add(this.Enums);

            // remove all the otherset elements
            resultset.Remove(OtherSet.Enums);
            return resultset;
        }

        /// <summary>
        /// returns a set combining elements of two sets
        /// </summary>
        /// <param name="OtherSet">the set to intersect</param>
        public Set<T> Intersect(Set<T> OtherSet)
        {
            Set<T> resultset = new Set<T>();

            // iterate this set and check if element is in the other set
            foreach (T enumitem in this.Enums)
                if (OtherSet.Contains(enumitem))
                    resultset.Add(enumitem);

            return resultset;
        }

        /// <summary>
        /// returns a set combining elements of this and the other sets but not both
        /// </summary>
        /// <param name="OtherSet">the set to intersect</param>
        public Set<T> XOR(Set<T> OtherSet)
        {
            // Iterates every declared enum value, so values in this set that are not declared
            // members of T are dropped from the result.
            Set<T> resultset = new Set<T>();

            // iterate all values in the enum and add them to the set if they are in
            // this set or the other set but not both
            foreach (T enumitem in Enum.GetValues(typeof(T)))
                if (this.Contains(enumitem) ^ OtherSet.Contains(enumitem))
                    resultset.Add(enumitem);

            return resultset;
        }

        /// <summary>
        /// makes a copy of this set
        /// </summary>
        public Set<T> Clone()
        {
            Set<T> cloneset = new Set<T>();
            cloneset.Add(this.Enums);
            return cloneset;
        }

        /// <summary>
        /// returns true if the set has elements in common with another
        /// </summary>
        /// <param name="OtherSet">the set to intersect</param>
        public bool IsOverlapping(Set<T> OtherSet)
        {
            // if there is no common element they are not overlapping
            return !this.Intersect(OtherSet).ContainsExact(new T[] { });
        }

        /// <summary>
        /// returns true if the other set contains all the elements of this including itself
        /// </summary>
        /// <param name="OtherSet">the set to compare</param>
        public bool IsSubsetOf(Set<T> OtherSet)
        {
            // we just check that the other set contains all elements of this set
            return OtherSet.Contains(this.Enums);
        }

        /// <summary>
        /// returns true if the other set contains all the elements of this but not itself
        /// </summary>
        /// <param name="OtherSet">the set to compare</param>
        public bool IsStrictSubsetOf(Set<T> OtherSet)
        {
            // we just check that the other set contains all elements of this set
            return OtherSet.Contains(this.Enums) && !OtherSet.ContainsExact(this.Enums);
        }

        /// <summary>
        /// returns true if all elements of the other set are contained in this set
        /// </summary>
        /// <param name="OtherSet">the set to compare</param>
        public bool IsSupersetOf(Set<T> OtherSet)
        {
            // we just check that the this set contains all elements of the other set
            return this.Contains(OtherSet.Enums);
        }

        /// <summary>
        /// returns true if all elements of the other set are contained in this set but not itself
        /// </summary>
        /// <param name="OtherSet">the set to compare</param>
        public bool IsStrictSupersetOf(Set<T> OtherSet)
        {
            // we just check that this set contains all elements of the other set
            return this.Contains(OtherSet.Enums) && !this.ContainsExact(OtherSet.Enums);
        }

        /******************************************
         *            Equality and HashCode
         *****************************************/
        /// <summary>
        /// equality function with objects rather than sets
        /// </summary>
        /// <param name="objA">first instance of Set class</param>
        /// <param name="objB">second instance of Set class</param>
        public static bool Equals(object objA, object objB)
        {

            // if they are not both sets, we return false
            if (!(objA is Set<T>) || !(objB is Set<T>))
                return false;

            // check for equality
            return ((Set<T>)objA).ContainsExact(((Set<T>)objB).Enums);
        }

        /// <summary>
        /// equality function for the object class
        /// </summary>
        /// <param name="obj">obj to compare with -- must be a set</param>
        public override bool Equals(object obj)
        {
            // Non-set arguments, including null, compare unequal.
            return Set<T>.Equals(this, obj);
        }

        /// <summary>
        /// overriden hashcode function
        /// </summary>
        public override int GetHashCode()
        {
            // Hash stays reference based, so two equal sets can hash differently; avoid them as
            // dictionary keys.
            return base.GetHashCode();
        }

        /******************************************
         *            Conversion Methods
         *****************************************/
        /// <summary>
        /// converts from a comma separated string to a set
        /// </summary>
        /// <param name="value">value to convert</param>
        public static T[] Parse(string value)
        {
            // Names are not trimmed, so the ", " output of ToString needs Enum.Parse to accept
            // surrounding spaces; an empty string throws.
            string[] enumnames = value.Split(new char[] { ',' });
            T[] enums = new T[enumnames.Length];
            // The index is advanced inside the assignment, after it has been used to read the
            // name.
            for (int i = 0; i < enumnames.Length; enums[i] = (T)Enum.Parse(typeof(T), enumnames[i++])) { }
            return enums;
        }

        /// <summary>
        /// converts from a comma separated string to a set
        /// </summary>
        /// <param name="value">value to convert</param>
        public static Set<T> FromString(string value)
        {
            return new Set<T>(Parse(value));
        }

        /// <summary>
        /// creates a set from low to high enumartors (inclusively)
        /// </summary>
        /// <param name="low">low limit</param>
        /// <param name="high">high limit</param>
        public static Set<T> FromRange(T low, T high)
        {
            // convert enum to array
            Array vals = Enum.GetValues(typeof(T));
            // Order is the order of Enum.GetValues, sorted by underlying value; an undeclared
            // value gives -1.
            int lowidx = Array.IndexOf(vals, low);
            int highidx = Array.IndexOf(vals, high);

            // Equal low and high is allowed and yields a one-element set.
            if (highidx < lowidx)
                throw new ArgumentException(String.Format(
                    "low ({0}:{1}) must not be bigger than high ({2}:{3})",
                    lowidx, low, highidx, high));

            Set<T> rangeset = new Set<T>();
            // iterate thru the items and add them

            for (int i = lowidx; i <= highidx; i++)
                rangeset.Add((T)vals.GetValue(i));
            return rangeset;
        }

        /// <summary>
        /// adds from a comma separated string to a set
        /// </summary>
        /// <param name="value">value to convert</param>
        public void ParseAdd(string value)
        {
            this.Add(Parse(value));
        }

        /// <summary>
        /// checks that it is a valid flagged enum
        /// </summary>
        public static void CheckFlagged()
        {
            if (!IsFlags())
                throw new InvalidEnumArgumentException("FlagsAttribute missing");
        }

        /// <summary>
        /// returns true if T is a FlagsAttribute enumeration
        /// </summary>
        public static bool IsFlags()
        {
            return Attribute.IsDefined(typeof(T), typeof(FlagsAttribute));
        }

        /// <summary>
        /// returns the equivalent flagged enumeration
        /// </summary>
        public T ToFlaggedEnum()
        {
            CheckFlagged();
            // start with a value of zero and bitwise OR all the enums together
            UInt64 enumval = 0;
            // Values are ORed as unsigned 64-bit, so each item is converted through
            // Convert.ToUInt64.
            foreach (T enumitem in this.Enums)
                enumval |= Convert.ToUInt64(enumitem);
            // The combined number goes through its decimal string so Enum.Parse can build a T from
            // it.
            return (T)Enum.Parse(typeof(T), enumval.ToString());
        }

        /// <summary>
        /// returns a set from the value of a flagged enum
        /// </summary>
        /// <param name="value">value to convert</param>
        public static Set<T> FromFlaggedEnum(T value)
        {
            CheckFlagged();
            Set<T> returnSet = new Set<T>();
            // create an array of enumartors
            T[] enums
                = (T[])Enum.GetValues(typeof(T));
            UInt64 intValue = Convert.ToUInt64(value);
            // iterate all enumarators, and if the flag is present in the value
            // then add it to our set
            foreach (T enumitem in enums)
            {
                UInt64 intenumval = Convert.ToUInt64(enumitem);
                // A member whose bits are all set in the value is added; a zero member always
                // matches and is always added.
                if ((intenumval & (intValue)) == intenumval)
                    returnSet.Add(enumitem);
            }
            return returnSet;
        }

        /// <summary>
        /// default conversion method wraps to ToString()
        /// </summary>
        /// <param name="s">the set to convert</param>
        public static implicit operator string(Set<T> s)
        {
            return s.ToString();
        }

        /// <summary>
        /// returns a comma separated string of all the enumerators in this set
        /// </summary>
        public override string ToString()
        {
            return this.ToString("G", null);
        }

        /******************************************
         *            Comparison Operators
         *****************************************/
        public static bool operator ==(Set<T> s1, Set<T> s2) { return Set<T>.Equals(s1, s2); }
        /// <summary>
        /// Operators call the static Equals, so comparing against null returns false instead of
        /// throwing.
        /// </summary>
        public static bool operator !=(Set<T> s1, Set<T> s2) { return !Set<T>.Equals(s1, s2); }
        /// <summary>
        /// The ordering operators dereference s1, so a null left operand throws.
        /// </summary>
        public static bool operator <(Set<T> s1, Set<T> s2) { return s1.IsStrictSubsetOf(s2); }
        public static bool operator <=(Set<T> s1, Set<T> s2) { return s1.IsSubsetOf(s2); }
        public static bool operator >(Set<T> s1, Set<T> s2) { return s1.IsStrictSupersetOf(s2); }
        public static bool operator >=(Set<T> s1, Set<T> s2) { return s1.IsSupersetOf(s2); }

        /// <summary>
        /// combines 2 sets into one
        /// </summary>
        public static Set<T> operator +(Set<T> s1, Set<T> s2) { return s1.Join(s2); }

        /// <summary>
        /// substracts 2 sets
        /// </summary>
        public static Set<T> operator -(Set<T> s1, Set<T> s2) { return s1.Minus(s2); }

        /// <summary>
        /// intersects 2 sets
        /// </summary>
        public static Set<T> operator *(Set<T> s1, Set<T> s2) { return s1.Intersect(s2); }

        /// <summary>
        /// XORes 2 sets
        /// </summary>
        public static Set<T> operator ^(Set<T> s1, Set<T> s2) { return s1.XOR(s2); }

        /// <summary>
        /// unaryly negates this set
        /// </summary>
        public static Set<T> operator ~(Set<T> s)
        {
            // Works on a clone so the operand keeps its content.
            Set<T> complementset = s.Clone();
            complementset.Complement();
            return complementset;
        }

        /// <summary>
        /// called whenever we need to create a string
        /// </summary>
        /// <param name="format">how to format the string as IFormattable expects it</param>
        /// <param name="formatProvider">the format provider as IFormattable expects it</param>
        public string ToString(string format, IFormatProvider formatProvider)
        {
            // An empty set gives an empty string; format and provider are ignored.
            if (this.setenums.Count > 0)
            {
                StringBuilder returnValue = new StringBuilder();
                // iterate thru each item in the set and convert it to a string
                // this works because T is always an enumerated type and conversion 
                // to string is automatic
                foreach (T item in this.setenums.Values)
                    returnValue.Append(item.ToString() + ", ");

                // remove the last comma from the output
                returnValue.Remove(returnValue.Length - 2, 2);
                return returnValue.ToString();
            }
            else
                return "";
        }
        /// <summary>
        /// Enumerations
        /// </summary>
        #region IEnumerable<EnumType> Members


        IEnumerator<T> IEnumerable<T>.GetEnumerator()
        {
            return this.setenums.Values.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            // shouldn't be called, but is needed as we are 
            // implementing IEnumerable
            return ((IEnumerable<T>)this).GetEnumerator();
        }
        #endregion
    }
}
