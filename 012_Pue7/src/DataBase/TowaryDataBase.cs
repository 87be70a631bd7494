/*
 * Lets the user pick or edit goods records, optionally narrowed by category when the
 * TowaryCategory setting is Yes. In that mode the goods list opens first with testCheck as its row
 * filter and the filter reset, then a category picker opens whose callback, CategorySelected,
 * stores the chosen category in _actCategory, which testCheck reads. Otherwise every call defers
 * to the base list behaviour.
 */
using System;
using System.Windows.Forms;

namespace Pue7.DataBase
{
    public class TowaryDataBase : ListDataBase<TowarRecord>
    {
        /// <summary>
        /// Category id that testCheck filters on; UInt32.MaxValue means no filter.
        /// </summary>
        uint _actCategory;

        public TowaryDataBase(Etxt name, Etxt nameRecord, string fileName, int startCapacity, int unique,
            System.Drawing.Image image, System.Drawing.Image bigImage, string fileNameEN)
            : base(name, nameRecord, fileName, startCapacity, unique, image, bigImage, fileNameEN)
        {
        }

        public override void OpenMenuForSelect(RecordSelected<TowarRecord> func, ESelectType type)
        {
            if (Config.BazyDanych.TowaryCategory == ENoYes.Yes && type == ESelectType.Standard)
            {
                _actCategory = UInt32.MaxValue;
                OpenMenuForSelect(func, type, null, testCheck);
                // The picker's callback sets the filter after the goods list is already open.
                G.dbCategory.OpenMenuForSelect(category => CategorySelected(category, type), ESelectType.Standard, EListDataBase.Project);
            }
            else
            {
                base.OpenMenuForSelect(func, type);
            }
        }

        void CategorySelected(CategoryRekord category, ESelectType type)
        {
            if (category != null)
            {
                // A Global category filters on id 0 rather than its own id, e.g. a Global category
                // with id 7 still yields 0.
                _actCategory = category.dbType == EListDataBase.Global ? 0 : category.id;
            }
            else
            {
                _actCategory = UInt32.MaxValue;
            }
        }

        public override bool OpenMenuForSelectBool(RecordSelected<TowarRecord> func, ESelectType type)
        {
            if (Config.BazyDanych.TowaryCategory == ENoYes.Yes)
            {
                // Does not reset _actCategory, so the last chosen category still filters this
                // list.
                OpenMenuForSelect(func, type, null, testCheck);
                return true;
            }

            return base.OpenMenuForSelectBool(func, type);
        }

        bool testCheck(int idx)
        {
            // The sentinel lets every row through.
            if (_actCategory == UInt32.MaxValue)
                return true;

            // Reads the row from G.dbTowary, not from this instance.
            if (G.dbTowary.Get(idx).idCategory != _actCategory)
                return false;

            return true;
        }

        public override void OpenMenuEdit(bool allowEdit)
        {
            if (Config.BazyDanych.TowaryCategory == ENoYes.Yes)
            {
                // Resets the filter, so the edit list shows every row until a category is chosen.
                _actCategory = UInt32.MaxValue;
                OpenMenuForEdit(allowEdit, testCheck);

                G.dbCategory.OpenMenuForSelect(category => CategorySelected(category, ESelectType.Standard), ESelectType.Standard, EListDataBase.Project);
            }
            else
            {
                base.OpenMenuEdit(allowEdit);
            }
        }
    }
}
