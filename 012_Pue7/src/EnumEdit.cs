/*
 * Lets a list editor show enum-like values in two ways. EnumPartEdit exposes a chosen subset of
 * another IEnumEdit: conversion between values and numbers, and display text, pass through to that
 * full editor, while list positions, strings and values come from its own TabPart array. Its sub
 * and add methods build new subsets from that array. EnumFlagEdit keeps a table of value/text
 * pairs; a subclass supplies the value-to-number mapping, and the base class derives
 * number-to-value, display text and list order from the table. In both classes, a list-position
 * lookup past the end returns default(T) rather than throwing.
 */
using System;
using System.Text;

namespace Pue7
{
    public class EnumPartEdit<T> : IEnumEdit<T>
    {
        /// <summary>
        /// The subset in list order: position i in the list shown to the user is TabPart[i].
        /// </summary>
        public readonly T[] TabPart;
        private IEnumEdit<T> fullEnum;
        public EnumPartEdit(IEnumEdit<T> fullEnum, params T[] tabPart)
        {
            this.fullEnum = fullEnum;
            TabPart = tabPart;
        }

        #region IEnumEdit Members
        public T Convert(uint value)
        {
            return this.fullEnum.Convert(value);
        }

        public uint Convert(T value)
        {
            return this.fullEnum.Convert(value);
        }

        public string ToString(uint index)
        {
            return this.fullEnum.ToString(index);
        }

        public string ToString(T value)
        {
            return this.fullEnum.ToString(value);
        }

        public string GetAdditionalString(T value)
        {
            return "";
        }

        #endregion
        #region IEnumIndexedListEdit Members

        public T ConvertFromListIndex(uint value)
        {
            // An index equal to or above the length, e.g. 3 for a three-item part, gives
            // default(T) instead of an exception.
            if (value < this.TabPart.Length)
                return this.TabPart[value];
            else
                return default(T);
        }

        public string[] GetStrings()
        {
            string[] s = new string[this.TabPart.Length];
            // The text comes through the full editor, so a subset shows the same wording as the
            // full list.
            for (int i = 0; i < s.Length; i++)
                s[i] = this.ToString(TabPart[i]);

            return s;
        }
        
        public string[] GetValues()
        {
            string[] s = new string[this.TabPart.Length];
            for (int i = 0; i < this.TabPart.Length; i++)
                s[i] = this.TabPart[i].ToString();

            return s;
        }

        public string[] GetImages()
        {
            return null;
        }

        #endregion

        /// <summary>The same list without the given values.</summary>
        public EnumPartEdit<T> sub(T[] values)
        {
            System.Collections.Generic.List<T> list = new System.Collections.Generic.List<T>(TabPart);
            // Every occurrence of each given value is dropped, and TabPart itself is left
            // unchanged because a copy is filtered. Example: {A,B,C} minus {B} gives {A,C}.
            list.RemoveAll(v => Array.IndexOf(values, v) >= 0);
            return new EnumPartEdit<T>(fullEnum, list.ToArray());
        }

        /// <summary>The same list with the given values appended, those not on it yet.</summary>
        public EnumPartEdit<T> add(T[] values)
        {
            System.Collections.Generic.List<T> list = new System.Collections.Generic.List<T>(TabPart);
            foreach (T v in values)
                if (!list.Contains(v))
                    list.Add(v);
            return new EnumPartEdit<T>(fullEnum, list.ToArray());
        }
    }
    public abstract class EnumFlagEdit<T> : IEnumEdit<T>
    {
        public readonly Pair[] TabPairs;

        public abstract uint Convert(T value);

        protected EnumFlagEdit(Pair[] tab)
        {
            this.TabPairs = tab;
        }

        #region IEnumEdit Members

        public string ToString(uint index)
        {
            // Maps the number back to a value through the table, then looks up its text; a number
            // with no pair gives default(T), whose text is empty unless default(T) is itself in
            // the table.
            return this.ToString(this.Convert(index));
        }

        public string ToString(T value)
        {
            // Linear scan; if the table repeats a value, the first matching pair's text wins.
            for (int i = 0; i < this.TabPairs.Length; i++)
                if (this.TabPairs[i].Value.Equals(value))
                    return Txt.Get(this.TabPairs[i].Text);

            return string.Empty;
        }

        public string[] GetStrings()
        {
            string[] s = new string[this.TabPairs.Length];
            for (int i = 0; i < this.TabPairs.Length; i++)
                s[i] = Txt.Get(this.TabPairs[i].Text);

            return s;
        }

        public string[] GetValues()
        {
            string[] s = new string[this.TabPairs.Length];
            for (int i = 0; i < this.TabPairs.Length; i++)
                s[i] = this.TabPairs[i].Text.ToString();

            return s;
        }

        public string[] GetImages()
        {
            return null;
        }
        public string GetAdditionalString(T value)
        {
            return "";
        }

        public T Convert(uint value)
        {
            // Tries each pair in table order, asking the subclass's Convert(T) for its number; the
            // first match wins, and if nothing matches, default(T) is returned.
            for (int i = 0; i < this.TabPairs.Length; i++)
                if (this.Convert(this.TabPairs[i].Value) == value)
                    return this.TabPairs[i].Value;

            return default(T);
        }

        public T ConvertFromListIndex(uint value)
        {
            if (value < this.TabPairs.Length)
                return this.TabPairs[value].Value;
            else
                return default(T);
        }

        #endregion

        public struct Pair
        {
            public T Value;
            public Etxt Text;
            public Pair(T value, Etxt txt)
            {
                this.Value = value;
                this.Text = txt;
            }
        }
    }
}
