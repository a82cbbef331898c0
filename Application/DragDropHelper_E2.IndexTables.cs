/*
 * Builds four static lookup tables of one-character strings and stores them in charIndex,
 * numIndex, listIndex and tenantIndex. A static flag makes the method run its body only on the
 * first call. Each table is made the same way: an object array is sized to the number of strings,
 * every slot from the highest index down to 0 gets one string wrapped by ContainerPack through
 * AddToContainer, and only then is the finished array assigned to its field. The tables differ in
 * length (43, 33, 10 and 43 slots) and in the order of their characters. Because the fields are
 * shared static state, any member that reads them depends on this initializer having run first.
 */
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
	
	public sealed partial class DragDropHelper_E2 : XppObjectBase
	{
		#region InitStatics()
		/// <summary> Static initialization for the target type, run once. </summary>
		private static void __InitStaticFields() { 
			// Return at once on every call after the first, so the four fields are not rebuilt.
			// Rebuilding would also swap in new array instances under any code holding the old
			// ones.
			if (__k_staticFieldsInitialized) {
                return;
            }

            // The flag is raised before any table is built. A nested call during the build
            // therefore returns early and sees whatever the fields hold at that moment, not
            // finished tables.
            __k_staticFieldsInitialized = true;

            // Each field first gets the empty container. It keeps that value from the moment the
            // flag is set until its own block below replaces it, so the field is never left
            // without an assignment.
            charIndex = Microsoft.Dynamics.Ax.Xpp.ContainerHelper.connull;
            numIndex = Microsoft.Dynamics.Ax.Xpp.ContainerHelper.connull;
            listIndex = Microsoft.Dynamics.Ax.Xpp.ContainerHelper.connull;
            tenantIndex = Microsoft.Dynamics.Ax.Xpp.ContainerHelper.connull;
            {
                // First table, for charIndex: slot 0 takes the value named indexName and slots 1
                // to 42 take c1 to c42. In order, the slots run through the letters A to Z (slots
                // 0 to 25), then !@#$%^& (slots 26 to 32), then the digits 0 to 9 (slots 33 to
                // 42). That makes 43 distinct characters.
                string indexName = @"A";
                string c1 = @"B";
                string c2 = @"C";
                string c3 = @"D";
                string c4 = @"E";
                string c5 = @"F";
                string c6 = @"G";
                string c7 = @"H";
                string c8 = @"I";
                string c9 = @"J";
                string c10 = @"K";
                string c11 = @"L";
                string c12 = @"M";
                string c13 = @"N";
                string c14 = @"O";
                string c15 = @"P";
                string c16 = @"Q";
                string c17 = @"R";
                string c18 = @"S";
                string c19 = @"T";
                string c20 = @"U";
                string c21 = @"V";
                string c22 = @"W";
                string c23 = @"X";
                string c24 = @"Y";
                string c25 = @"Z";
                // The symbols start at slot 26, right after Z at slot 25.
                string c26 = @"!";
                string c27 = @"@";
                string c28 = @"#";
                string c29 = @"$";
                string c30 = @"%";
                string c31 = @"^";
                string c32 = @"&";
                // The digits fill the last ten slots. For example, c33 "0" lands in slot 33 and
                // c42 "9" in slot 42, the top of the 43-slot array.
                string c33 = @"0";
                string c34 = @"1";
                string c35 = @"2";
                string c36 = @"3";
                string c37 = @"4";
                string c38 = @"5";
                string c39 = @"6";
                string c40 = @"7";
                string c41 = @"8";
                string c42 = @"9";
                // The array length must equal the number of strings plus one for slot 0. Here 43
                // slots take indices 0 to 42, so the highest write, at index 42, is the last valid
                // slot.
                object[] Index = new object[43];
                // Slots are written from the top index down to 0, and each index is written
                // exactly once with its matching variable. The number passed to AddToContainer
                // must match the cN suffix, or characters end up in the wrong positions.
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c42), 42, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c41), 41, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c40), 40, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c39), 39, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c38), 38, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c37), 37, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c36), 36, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c35), 35, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c34), 34, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c33), 33, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c32), 32, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c31), 31, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c30), 30, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c29), 29, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c28), 28, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c27), 27, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c26), 26, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c25), 25, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c24), 24, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c23), 23, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c22), 22, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c21), 21, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c20), 20, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c19), 19, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c18), 18, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c17), 17, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c16), 16, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c15), 15, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c14), 14, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c13), 13, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c12), 12, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c11), 11, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c10), 10, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c9), 9, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c8), 8, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c7), 7, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c6), 6, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c5), 5, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c4), 4, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c3), 3, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c2), 2, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c1), 1, Index);
                // Slot 0 is written last and takes the value of indexName. For this table that is
                // "A", so the table starts with A in slot 0 and B in slot 1.
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(indexName), 0, Index);
			
                // The field gets the array only after every slot is filled, so charIndex goes
                // straight from the empty container to the full table.
                charIndex = Index;
            }
            {
                // Second table, for numIndex: 33 slots holding 33 distinct characters in a mixed
                // order. Slot 0 is "C" and slot 32 is "D". It uses the same kinds of characters as
                // charIndex but not all of them: for example, F, J, M, 5, 6 and the symbols #$%^&
                // do not appear.
                string indexName = @"C";
                string c1 = @"O";
                string c2 = @"P";
                string c3 = @"U";
                string c4 = @"R";
                string c5 = @"!";
                string c6 = @"G";
                string c7 = @"H";
                string c8 = @"T";
                string c9 = @"4";
                string c10 = @"0";
                string c11 = @"1";
                string c12 = @"9";
                string c13 = @"@";
                string c14 = @"E";
                string c15 = @"L";
                string c16 = @"Y";
                string c17 = @"S";
                string c18 = @"I";
                string c19 = @"A";
                string c20 = @"N";
                string c21 = @"2";
                string c22 = @"3";
                string c23 = @"7";
                string c24 = @"8";
                string c25 = @"B";
                string c26 = @"V";
                string c27 = @"X";
                string c28 = @"Z";
                string c29 = @"W";
                string c30 = @"Q";
                string c31 = @"K";
                string c32 = @"D";
                // There are 33 slots because indexName plus c1 to c32 give 33 strings. The writes
                // below cover indices 32 down to 0.
                object[] Index = new object[33];
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c32), 32, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c31), 31, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c30), 30, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c29), 29, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c28), 28, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c27), 27, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c26), 26, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c25), 25, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c24), 24, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c23), 23, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c22), 22, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c21), 21, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c20), 20, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c19), 19, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c18), 18, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c17), 17, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c16), 16, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c15), 15, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c14), 14, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c13), 13, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c12), 12, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c11), 11, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c10), 10, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c9), 9, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c8), 8, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c7), 7, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c6), 6, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c5), 5, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c4), 4, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c3), 3, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c2), 2, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c1), 1, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(indexName), 0, Index);
			
                // From here on, numIndex holds the 33-slot table in place of the empty container.
                numIndex = Index;
            }
            {
                // Third table, for listIndex: it holds only digits, each of the ten digits exactly
                // once, in a mixed order. For example, slot 0 holds "6", slot 1 holds "5" and slot
                // 9 holds "0".
                string indexName = @"6";
                string c1 = @"5";
                string c2 = @"9";
                string c3 = @"8";
                string c4 = @"4";
                string c5 = @"3";
                string c6 = @"7";
                string c7 = @"1";
                string c8 = @"2";
                string c9 = @"0";
                // There are ten slots, indices 0 to 9, one for indexName and one for each of c1 to
                // c9.
                object[] Index = new object[10];
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c9), 9, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c8), 8, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c7), 7, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c6), 6, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c5), 5, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c4), 4, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c3), 3, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c2), 2, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c1), 1, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(indexName), 0, Index);
			
                // From here on, listIndex holds the ten-digit table.
                listIndex = Index;
            }
            {
                // Fourth table, for tenantIndex: 43 slots, the same size as charIndex, but here
                // some characters appear twice. A appears at slots 2 and 41, C at 6 and 42, P at
                // 19 and 31, F at 22 and 30, R at 21 and 33, Z at 12 and 32, and T at 39 and 40.
                // So a character does not always point to a single position in this table.
                string indexName = @"5";
                string c1 = @"1";
                string c2 = @"A";
                string c3 = @"7";
                string c4 = @"B";
                string c5 = @"0";
                string c6 = @"C";
                string c7 = @"J";
                string c8 = @"2";
                string c9 = @"K";
                string c10 = @"6";
                string c11 = @"M";
                string c12 = @"Z";
                string c13 = @"8";
                string c14 = @"4";
                string c15 = @"Q";
                string c16 = @"I";
                string c17 = @"G";
                string c18 = @"3";
                string c19 = @"P";
                string c20 = @"9";
                string c21 = @"R";
                string c22 = @"F";
                string c23 = @"N";
                string c24 = @"D";
                string c25 = @"Y";
                string c26 = @"H";
                string c27 = @"!";
                string c28 = @"@";
                string c29 = @"#";
                // Here the repeats begin. F was already placed at slot 22, and slots 30 to 33
                // repeat F, P, Z and R from earlier positions.
                string c30 = @"F";
                string c31 = @"P";
                string c32 = @"Z";
                string c33 = @"R";
                string c34 = @"$";
                string c35 = @"%";
                string c36 = @"^";
                string c37 = @"&";
                string c38 = @"E";
                string c39 = @"T";
                // c39 and c40 are both "T", so slots 39 and 40 hold the same character next to
                // each other.
                string c40 = @"T";
                string c41 = @"A";
                string c42 = @"C";
                // There are 43 slots, indices 0 to 42, matching indexName plus c1 to c42. Slot 0
                // is filled last with "5".
                object[] Index = new object[43];
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c42), 42, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c41), 41, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c40), 40, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c39), 39, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c38), 38, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c37), 37, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c36), 36, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c35), 35, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c34), 34, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c33), 33, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c32), 32, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c31), 31, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c30), 30, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c29), 29, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c28), 28, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c27), 27, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c26), 26, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c25), 25, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c24), 24, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c23), 23, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c22), 22, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c21), 21, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c20), 20, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c19), 19, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c18), 18, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c17), 17, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c16), 16, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c15), 15, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c14), 14, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c13), 13, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c12), 12, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c11), 11, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c10), 10, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c9), 9, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c8), 8, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c7), 7, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c6), 6, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c5), 5, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c4), 4, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c3), 3, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c2), 2, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(c1), 1, Index);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(indexName), 0, Index);
			
                // tenantIndex is the last field assigned. After this line all four tables are in
                // place and the method ends.
                tenantIndex = Index;
            }

        }
		#endregion

		
	}

}
