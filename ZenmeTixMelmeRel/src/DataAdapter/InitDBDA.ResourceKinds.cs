/*
 * Lists resource kinds numbered 0 to 7, nested in InitDBDA.
 */
using System.Data.OleDb;

namespace ZenmeTix.MelmeRel.DataAdapter
{
    public partial class InitDBDA
    {
        #region Enums
        /// <summary>
        /// Explicit values keep integer casts stable if members are reordered.
        /// </summary>
        public enum resTypes
        {
            typeStandard = 0,
            typePersonal = 1,
            typeCar = 2,
            typeRoom = 3,
            typeComputer = 4,
            typeEquipment = 5,
            typeBike = 6,
            typeBoat = 7,
        }
        #endregion Enums
    }
}
