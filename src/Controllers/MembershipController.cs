/*
 * Creates users in a named membership. Load finds the membership, or fails the request with 404,
 * and puts it in ViewBag for both the form and a form shown again. POST adjusts the model state
 * for login by email and for the password option, checks that the user name is free, adds the
 * user, saves the membership and answers with JSON.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using Elvavex.ElvavexModule.Controllers.Membership;
using Telnoren.Globalization;
using MembershipStore = Telnoren.CMS.Membership.Models.Membership;

namespace Elvavex.ElvavexModule.Controllers
{
    public class MembershipController : Controller
    {
        MembershipStore Load(string membershipName)
        {
            var membership = MembershipStore.Load(membershipName);
            if (membership == null)
            {
                throw new System.Web.HttpException(404, "Membership not found.");
            }
            // Set on every load, so a form shown again after failed validation still has the
            // membership.
            ViewBag.Membership = membership;
            return membership;
        }

        public ActionResult Create(string membershipName, string siteName)
        {
            Load(membershipName);
            return View(new CreateUserModel { MembershipName = membershipName, SiteName = siteName });
        }

        // A new user of the membership; the password only when "set password" is on, stored hashed.
        [HttpPost]
        public ActionResult Create(CreateUserModel model)
        {
            var membership = Load(model.MembershipName);
            if (membership.LoginByEmail)
            {
                // With login by email the user name is the email, and UserName's validation errors
                // are dropped because the user did not type one.
                model.UserName = model.Email;
                ModelState.Remove("UserName");
            }
            if (!model.UsePassword)
            {
                // Without a password both password fields are cleared, and PasswordAgain's errors
                // are dropped.
                model.Password = model.PasswordAgain = null;
                ModelState.Remove("PasswordAgain");
            }
            else if (string.IsNullOrEmpty(model.Password))
            {
                ModelState.AddModelError("Password", "The password is required.".Localize());
            }
            // The name is only checked when it is not empty, and the check finds a taken name
            // through GetUser.
            if (!string.IsNullOrEmpty(model.UserName) && membership.GetUser(model.UserName) != null)
            {
                ModelState.AddModelError("UserName", "The user name is already taken.".Localize());
            }
            if (!ModelState.IsValid)
            {
                return View(model);
            }
            membership.Users.Add(new Telnoren.CMS.Membership.Models.MembershipUser
            {
                UserName = model.UserName,
                Email = model.Email,
                FirstName = model.FirstName,
                Surname = model.Surname,
                Phone = model.Phone,
                PasswordHash = model.UsePassword ? MembershipStore.HashPassword(model.Password, Guid.NewGuid().ToString("N")) : null
            });
            membership.Save();
            var returnUrl = Request.QueryString["return"];
            // RedirectUrl is the return URL only when it is local, and otherwise "".
            return Json(new { Success = true, RedirectUrl = Url.IsLocalUrl(returnUrl) ? returnUrl : "" });
        }
    }
}
