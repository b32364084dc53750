/*
 * Wraps one AutoCAD transaction on a database and adds helpers that open objects and append new
 * entities to model space through it. The model space record is opened for write on first use and
 * cached for the host's lifetime. Callers must call Commit before Dispose, because disposing an
 * uncommitted transaction discards its changes.
 */
using Autodesk.AutoCAD.DatabaseServices;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Siemens.DrawingExtension
{
    public class TransactionHost : IDisposable
    {
        public readonly Transaction Host;

        public readonly Database Database;

        BlockTableRecord _modelSpace;
        /// <summary>
        /// isOpenCloseTransaction selects an open-close transaction instead of a regular one.
        /// </summary>
        public TransactionHost(Database database,bool isOpenCloseTransaction=false)
        {
            this.Database = database;
            if (isOpenCloseTransaction)
            {
                this.Host = database.TransactionManager.StartOpenCloseTransaction();
            }
            else
            {
                this.Host = database.TransactionManager.StartTransaction();
            }
        }

        public BlockTableRecord ModelSpace
        {
            get {
                if (_modelSpace == null) _modelSpace = GetModelSpace();
                return _modelSpace; }
        }

        public TResult GetObject<TResult>(ObjectId objectId, OpenMode openMode = OpenMode.ForRead) where TResult : DBObject
        {
            // Returns null for a null or erased id, and also when the object is not a TResult,
            // since the cast uses as.
            if (objectId.IsNull || objectId.IsErased) return null;

            return Host.GetObject(objectId, openMode) as TResult;
        }


        public List<ObjectId> BatchAddEntity<T>(params T[] entities) where T : Entity => 
            BatchAddEntity(entities.ToList());
        

        /// <summary>
        /// Each entity is appended to model space and then registered with the transaction; the
        /// returned ids follow the list's order.
        /// </summary>
        public List<ObjectId> BatchAddEntity<T>(List<T> entities) where T : Entity
        {
            var result = new List<ObjectId>();

            entities.ForEach(entity =>
            {
                ObjectId id = ModelSpace.AppendEntity(entity);
                result.Add(id);

                Host.AddNewlyCreatedDBObject(entity, true);
            });
            return result;
        }


        /// <summary>
        /// Appends one entity to model space, registers it with the transaction and returns its new
        /// id.
        /// </summary>
        public ObjectId AddEntity<T>(T entity) where T : Entity
        {
            var Objects = new List<ObjectId>();
            ObjectId id = ModelSpace.AppendEntity(entity);
            Objects.Add(id);
            Host.AddNewlyCreatedDBObject(entity, true);

            return id;
        }


        /// <summary>
        /// Registers an object with the transaction as newly created; it does not add the object to
        /// any container.
        /// </summary>
        public void UpdateDBObject(DBObject dBObject)
        {
            Host.AddNewlyCreatedDBObject(dBObject, true);
        }


        private BlockTableRecord GetModelSpace()
        {
            var blockTable = Host.GetObject(Database.BlockTableId, OpenMode.ForRead) as BlockTable;
            var blockTableRecord = Host.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
            return blockTableRecord;
        }

        public void Commit()
        {
            Host.Commit();
        }

        /// <summary>
        /// Skips disposing when the transaction is already disposed, so Dispose can be called more
        /// than once.
        /// </summary>
        public void Dispose()
        {
            if (!Host.IsDisposed)
                Host.Dispose();
        }
    }
}
