/*
 * Exposes one shared Random, null until something assigns it.
 */
using System;

namespace Toparia
{
	public class WorldGen
	{
		public static Random genRand;
	}
}
