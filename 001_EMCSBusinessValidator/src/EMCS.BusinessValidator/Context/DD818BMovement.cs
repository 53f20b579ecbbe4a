/*
 * Adds a settable product list to a Movement, which starts out null.
 */
using System.Collections.Generic;

namespace EMCS.BusinessValidator.Context
{
	public class DD818BMovement : Movement
	{
		private List<MovementProduct> products;

		public List<MovementProduct> Products
		{
			get
			{
				return products;
			}
			set
			{
				// Keeps the caller's list reference, not a copy.
				products = value;
			}
		}

		public DD818BMovement()
		{
		}
	}
}
