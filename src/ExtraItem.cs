/*
 * Wraps the inherited add, update and delete work in named transactions. Each public method begins
 * a transaction, runs the matching internal operation, and commits on success or rolls back on
 * failure or exception. It returns the combined Result. The three methods follow one pattern and
 * differ in the internal call, the transaction name and the error code added when an exception is
 * caught.
 */
namespace Welririx.CRM {
    using System;
    using System.Runtime.Serialization;

    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

    /// <summary>
    /// The ExtraItem code component.
    /// </summary>
    [System.Serializable()]
    public class ExtraItem : ExtraItemBase, Welririx.CRM.IExtraItem {

        /// <summary>
        /// ExtraItem Constructor
        /// </summary>
        public ExtraItem() {}

        /// <summary>
        /// Deserialization constructor: hands the stored state to the base class.
        /// </summary>
        public ExtraItem(SerializationInfo info, StreamingContext context) : base(info, context) {}

        /// <summary>
        /// Adds a new ExtraItem
        /// </summary>
        public override Result Add() {
            Result res = Result.Success;

            // If the transaction cannot begin, nothing else runs and that failing Result is
            // returned as is.
            res = BeginTransaction("A_1050_6645");
            if (res.IsSuccess) {
                try {
                    res = AddInternal();
                    if (res.IsSuccess) {
                        // On success the commit result replaces the AddInternal result, so a
                        // failed commit is what the caller sees.
                        res = CommitTransaction("A_1050_6645");
                    } else {
                        // The += keeps the failing AddInternal result and appends the rollback
                        // result, so both are reported.
                        res += RollBackTransaction("A_1050_6645");
                    }
                } catch (System.Exception exc) {
                    // Any exception thrown inside the try still triggers a rollback, then error
                    // 2031 carrying the exception is appended.
                    res += RollBackTransaction("A_1050_6645");
                    res += new Result(2031, ResultSeverity.Error, exc);
                }
            }
            return res;
        }


        /// <summary>
        /// Overrides the Update member function inherited from Component class.
        /// </summary>
        /// <returns>
        /// Whether the entire transaction was successful or not.
        /// </returns>
        public override Result Update() {
            Result res = Result.Success;

            // Same begin, then commit or roll back, flow as Add under its own transaction name.
            res = BeginTransaction("U_1050_6645");
            if (res.IsSuccess) {
                try {
                    res = UpdateInternal();
                    if (res.IsSuccess) {
                        res = CommitTransaction("U_1050_6645");
                    } else {
                        res += RollBackTransaction("U_1050_6645");
                    }
                } catch (System.Exception exc) {
                    res += RollBackTransaction("U_1050_6645");
                    // Error 2032 marks an exception during update.
                    res += new Result(2032, ResultSeverity.Error, exc);
                }
            }
            return res;
        }

        /// <summary>
        /// Overrides the Delete member function inherited from Component class.
        /// </summary>
        /// <returns>
        /// Whether the entire transaction was successful or not.
        /// </returns>
        public override Result Delete() {
            Result res = Result.Success;

            res = BeginTransaction("D_1050_6645");
            if (res.IsSuccess) {
                try {
                    res = DeleteInternal();
                    if (res.IsSuccess) {
                        res = CommitTransaction("D_1050_6645");
                    } else {
                        res += RollBackTransaction("D_1050_6645");
                    }
                } catch (System.Exception exc) {
                    res += RollBackTransaction("D_1050_6645");
                    // Error 2033 marks an exception during delete.
                    res += new Result(2033, ResultSeverity.Error, exc);
                }
            }
            return res;
        }
    }
}
