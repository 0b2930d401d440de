/*
 * Builds randomly filled entities and moves them through the database for the tests. New fills
 * every public property by reflection, Store adds records to their sets and saves them once, and
 * ReadBack or AssertStoredAndReadBack look rows up by Id in a new unit of work, so values come
 * from the database rather than from the context that saved them.
 */
using System;
using System.Linq;
using Domain.Seedwork;
using Infrastructure.Data.MainBoundedContext.UnitOfWork;
using Xunit;

namespace BackEnd.Tests
{
    internal static class Records
    {
        private static readonly Random Random = new Random();

        public static BoundedContextUnitOfWork UnitOfWork()
        {
            return new BoundedContextUnitOfWork("BackEnd");
        }

        public static T New<T>() where T : Entity, new()
        {
            return Fill(new T());
        }

        public static void Store(params Entity[] records)
        {
            using (var unitOfWork = UnitOfWork())
            {
                foreach (var record in records)
                {
                    unitOfWork.Set(record.GetType()).Add(record);
                }

                unitOfWork.SaveChanges();
            }
        }

        public static T ReadBack<T>(T record) where T : Entity
        {
            using (var unitOfWork = UnitOfWork())
            {
                return unitOfWork.Set<T>().SingleOrDefault(r => r.Id == record.Id);
            }
        }

        public static void AssertStoredAndReadBack(params Entity[] records)
        {
            Store(records);
            using (var unitOfWork = UnitOfWork())
            {
                foreach (var record in records)
                {
                    // Find runs in a unit of work that has not tracked the records, so it has to
                    // query the database.
                    AssertSame(record, unitOfWork.Set(record.GetType()).Find(record.Id));
                }
            }
        }

        /// <summary>
        /// Strings get the first 10 hex digits of a new Guid, ints 1 to 999999, and DateTimes
        /// midnight of a day 0 to 999 days before a fixed day. Any other type is created with its
        /// parameterless constructor and filled the same way, so a value object gets its members
        /// set, while value types such as bool or decimal stay at their default.
        /// </summary>
        private static T Fill<T>(T target)
        {
            foreach (var property in target.GetType().GetProperties())
            {
                var type = property.PropertyType;
                property.SetValue(target,
                    type == typeof(string) ? Guid.NewGuid().ToString("N").Substring(0, 10)
                    : type == typeof(int) ? Random.Next(1, 1000000)
                    : type == typeof(Guid) ? Guid.NewGuid()
                    : type == typeof(DateTime) ? new DateTime(2026, 12, 10).AddDays(-Random.Next(1000))
                    : type == typeof(byte[]) ? new byte[] { 1, 2, 3 }
                    : Fill(Activator.CreateInstance(type)));
            }

            return target;
        }

        /// <summary>
        /// byte[] properties are skipped; properties typed in the ValueObjects namespace are
        /// compared member by member rather than through their Equals; everything else goes to
        /// Assert.Equal.
        /// </summary>
        private static void AssertSame(object expected, object actual)
        {
            Assert.NotNull(actual);
            foreach (var property in expected.GetType().GetProperties().Where(p => p.PropertyType != typeof(byte[])))
            {
                var value = property.GetValue(expected);
                if (property.PropertyType.Namespace == "Domain.MainBoundedContext.ValueObjects")
                {
                    AssertSame(value, property.GetValue(actual));
                }
                else
                {
                    Assert.Equal(value, property.GetValue(actual));
                }
            }
        }
    }
}
