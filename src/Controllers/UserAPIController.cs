/*
 * Exposes create, read, update and delete endpoints over the userTests set through one Entity
 * Framework context per controller instance. Each write action changes that context and calls
 * SaveChanges before replying, and the context is released in Dispose. Updates attach the client's
 * entity as modified instead of loading it first.
 */
using System;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Net;
using System.Web.Http;
using System.Web.Http.Description;
using JaldeVex.Models;

namespace JaldeVex.Controllers
{
    public class UserAPIController : ApiController
    {
        /// <summary>
        /// Owned by this controller and disposed in Dispose; every action of this instance shares
        /// it.
        /// </summary>
        private GalvoVanTest01Entities db = new GalvoVanTest01Entities();

        // GET api/UserAPI
        public IQueryable<userTest> GetuserTests()
        {
            // Returns an unexecuted query, so the table is read when the response is serialized,
            // not here.
            return db.userTests;
        }

        // GET api/UserAPI/5
        [ResponseType(typeof(userTest))]
        public IHttpActionResult GetuserTest(int id)
        {
            userTest userTest = db.userTests.Find(id);
            if (userTest == null)
            {
                return NotFound();
            }

            return Ok(userTest);
        }

        // PUT api/UserAPI/5
        [ResponseType(typeof(void))]
        public IHttpActionResult PutuserTest(int id, userTest userTest)
        {
            if (!ModelState.IsValid)
            {
                return BadRequest(ModelState);
            }

            // Rejects a body whose ID differs from the route id, e.g. PUT api/UserAPI/5 with ID 7,
            // so the URL and the updated row match.
            if (id != userTest.ID)
            {
                return BadRequest();
            }

            // Marks every property modified, so SaveChanges writes the whole entity without
            // loading it first.
            db.Entry(userTest).State = EntityState.Modified;

            try
            {
                db.SaveChanges();
            }
            catch (DbUpdateConcurrencyException)
            {
                // If the row no longer exists the failure becomes 404; otherwise the exception
                // propagates.
                if (!userTestExists(id))
                {
                    return NotFound();
                }
                else
                {
                    throw;
                }
            }

            return StatusCode(HttpStatusCode.NoContent);
        }

        // POST api/UserAPI
        [ResponseType(typeof(userTest))]
        public IHttpActionResult PostuserTest(userTest userTest)
        {
            if (!ModelState.IsValid)
            {
                return BadRequest(ModelState);
            }

            db.userTests.Add(userTest);
            db.SaveChanges();

            // Builds the Location header from the DefaultApi route and the ID as it stands after
            // SaveChanges.
            return CreatedAtRoute("DefaultApi", new { id = userTest.ID }, userTest);
        }

        // DELETE api/UserAPI/5
        [ResponseType(typeof(userTest))]
        public IHttpActionResult DeleteuserTest(int id)
        {
            userTest userTest = db.userTests.Find(id);
            if (userTest == null)
            {
                return NotFound();
            }

            db.userTests.Remove(userTest);
            db.SaveChanges();

            return Ok(userTest);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                db.Dispose();
            }
            base.Dispose(disposing);
        }

        private bool userTestExists(int id)
        {
            // Queries the database; any count above zero means the row exists.
            return db.userTests.Count(e => e.ID == id) > 0;
        }
    }
}
