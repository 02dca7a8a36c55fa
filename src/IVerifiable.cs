/*
 * Internal contract for objects that check their own consistency through Verify.
 */
namespace Cynorix
{
	internal interface IVerifiable
	{
		void Verify();
	}
}
