/*
 * Opens one connection when built and creates any missing table, so every method can assume the
 * tables exist. Cached days are found by a day key plus exact time zone, latitude and longitude;
 * values differing in the last digit miss the cache. CalDay and FestivalDay saves insert when ID
 * is 0 and update otherwise. Profile and sync rows are replaced by primary key, and purchase rows
 * can only be updated.
 */
using System;
using System.Collections.Generic;
using LanmetixDataLib.Interface;
using LanmetixDataLib.Model;
using SQLite;

namespace LanmetixDataLib.Data
{
    /// <summary>
    /// Cached days (CalDay, FestivalDay) keyed by day, time zone and place; the profile, calendar sync and purchase rows
    /// </summary>
    public class CalDayDatabase
    {
        SQLiteConnection database;

        public CalDayDatabase(ISQLite sqlite)
        {
            database = sqlite.GetConnection();
            database.CreateTable<CalDay>();
            database.CreateTable<FestivalDay>();
            database.CreateTable<ProfClass>();
            database.CreateTable<EventSynClass>();
            database.CreateTable<ProductPurchage>();
        }

        static string Key(DateTime day)
        {
            // Zero-padded year-month-day text sorts like the dates themselves, which the range
            // query and DeleteOld rely on; the time of day is dropped.
            return day.ToString("yyyy-MM-dd");
        }

        public CalDay GetItemByDate(DateTime day, double timezone, double lat, double lng)
        {
            string key = Key(day);
            return database.Table<CalDay>().FirstOrDefault(c => c.Day == key && c.Timezone == timezone && c.Lat == lat && c.Lng == lng);
        }

        public FestivalDay GetFestivalByDate(DateTime day, double timezone, double lat, double lng)
        {
            string key = Key(day);
            return database.Table<FestivalDay>().FirstOrDefault(c => c.Day == key && c.Timezone == timezone && c.Lat == lat && c.Lng == lng);
        }

        public IEnumerable<FestivalDay> GetFestivalByTime(DateTime from, DateTime to, double timezone, double lat, double lng)
        {
            // Both ends are included and rows come back in day order.
            return database.Query<FestivalDay>("SELECT * FROM FestivalDay WHERE Day >= ? AND Day <= ? AND Timezone = ? AND Lat = ? AND Lng = ? ORDER BY Day",
                                               Key(from), Key(to), timezone, lat, lng);
        }

        public int SaveItem(CalDay item)
        {
            // sqlite-net writes the new ID back after an insert, so saving the same object again
            // updates it.
            return item.ID != 0 ? database.Update(item) : database.Insert(item);
        }

        public int SaveItem(FestivalDay item)
        {
            return item.ID != 0 ? database.Update(item) : database.Insert(item);
        }

        public int DeleteOld(DateTime before)
        {
            // Only CalDay rows are removed; FestivalDay rows stay.
            return database.Execute("DELETE FROM CalDay WHERE Day < ?", Key(before));
        }

        public void DeleteAll()
        {
            database.DeleteAll<CalDay>();
            database.DeleteAll<FestivalDay>();
        }

        public IEnumerable<ProfClass> GetProfileData()
        {
            return database.Table<ProfClass>().ToList();
        }

        public int saveProfiledata(ProfClass item)
        {
            return database.InsertOrReplace(item);
        }

        public IEnumerable<EventSynClass> GetEventSynData()
        {
            return database.Table<EventSynClass>().ToList();
        }

        public int saveEventSynData(EventSynClass item)
        {
            return database.InsertOrReplace(item);
        }

        public IEnumerable<ProductPurchage> GetPurchageProduct()
        {
            return database.Table<ProductPurchage>().ToList();
        }

        public int UpadteProductPurchage(ProductPurchage item)
        {
            // Update changes only an existing row; for one not in the table it returns 0 and adds
            // nothing.
            return database.Update(item);
        }
    }
}
