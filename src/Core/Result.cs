using System;
using System.Collections.Generic;
using System.Linq;

namespace Welririx.Core
{
	/// <summary>
	/// The outcome of an operation: a list of items, each with a code. A success holds the one
	/// item of code 0; a failure holds its failure items only, the first failure first.
	/// Results are never changed once made: Add and + return a new result.
	/// </summary>
	[Serializable]
	public class Result
	{
		private readonly List<ResultItem> m_Items;

		public Result(long code, ResultSeverity severity, string message)
		{
			m_Items = new List<ResultItem> { new ResultItem(code, severity, message) };
		}

		public Result(long code, ResultSeverity severity, Exception exception)
			: this(code, severity, exception.Message)
		{
		}

		private Result(List<ResultItem> items)
		{
			m_Items = items;
		}

		public static Result Success
		{
			get { return new Result(0, ResultSeverity.Success, string.Empty); }
		}

		public bool IsSuccess
		{
			get { return m_Items.All(item => item.Severity == ResultSeverity.Success); }
		}

		public bool IsFailure
		{
			get { return !IsSuccess; }
		}

		public int Count
		{
			get { return m_Items.Count; }
		}

		public ResultItem this[int index]
		{
			get { return m_Items[index]; }
		}

		/// <summary>
		/// Joins two results: the failures of both, in order, or a success when neither failed.
		/// </summary>
		public Result Add(Result other)
		{
			if (other == null || other.IsSuccess)
				return IsSuccess ? Success : this;
			if (IsSuccess)
				return other;
			return new Result(m_Items.Concat(other.m_Items).ToList());
		}

		public static Result operator +(Result left, Result right)
		{
			return left == null ? right : left.Add(right);
		}

		public override string ToString()
		{
			return string.Join("; ", m_Items);
		}
	}
}
