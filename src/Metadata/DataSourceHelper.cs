using System;
using System.Collections.Generic;

namespace QuataVik.FlexibleTreeView.Samples.Metadata {
	internal static class DataSourceHelper {

		/// <summary>
		/// Returns a typed collection of records.
		/// </summary>
		/// <returns>A typed collection of records.</returns>
		public static List<Order> CreateDataSource() {
			List<Order> lCol; 
			Order lRecord, lChild; 
			int lId = 1;
			
			lCol = new List<Order>();

			// Builds 10 parents, each followed by its 10 children: 110 records, ids 1 to 110 in
			// list order.
			for (int i = 0; i < 10; i++) {
				lRecord = CreateOrder(lId++, null); //parent node
				lCol.Add(lRecord);

				for (int l = 0; l < 10; l++) {
					//child node
					lChild = CreateOrder(lId, lRecord.Id);
					lId++;

					lCol.Add(lChild);
				}
			}
			return lCol;
		}

		/// <summary>
		/// Fixed seed, so every run yields the same sums in the range 100 to 999.
		/// </summary>
		private static Random rnd = new Random(1000);

		private static Order CreateOrder(int pId, int? pParentId) {
			return new Order(pId, pParentId, "Order #" + pId, rnd.Next(100, 1000));
		}
	}

}
